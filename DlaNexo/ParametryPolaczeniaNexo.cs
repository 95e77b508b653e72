/*
 * Edits two settings strings: a SQL Server connection to a company database whose name carries the
 * "Nexo_" prefix, and an optional automatic-login record for one user of that database. The second
 * constructor fills the controls from strings passed through Pomocne.Deszyfrujv2. Get_Connection
 * and Get_User build new strings from the current control values and pass them through
 * Pomocne.Szyfrujv2. Loading is chained through SelectedIndexChanged handlers: choosing a server
 * lists its qualifying databases, and choosing a company lists its users. Two flags shared by the
 * handlers, bLadowanie and bZmianPodmiotu, stop reloads while saved settings load and keep the
 * login test link disabled until binaries for the chosen company have been copied by an elevated
 * helper process.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Reflection;
using System.IO;
using System.Diagnostics;

namespace DlaNexo
{
    /// <summary>
    /// Every query, the server enumeration and the binary copy run on the UI thread, so the form
    /// stays unresponsive until each one finishes. The wait cursor and the refresh icon are the
    /// only progress feedback.
    /// </summary>
    public class ParametryPolaczeniaNexo : Telerik.WinControls.UI.RadForm
    {
        private Telerik.WinControls.UI.RadButton radBTNanuluj;
        private Telerik.WinControls.UI.RadButton radBTNzapisz;
        /// <summary>
        /// Marks the result of the SQL server test next to its link. Its icon is swapped between
        /// the ok and not-ok resources on each test.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProviderPolaczenieSQL;
        /// <summary>
        /// Marks the result of the company login test next to its link, in the same way as the SQL
        /// provider.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProviderPolaczenieNexo;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadButton radBTNrefreshDB;
        private Telerik.WinControls.UI.RadLabel radLBLtestSQL;
        /// <summary>
        /// Copied unchanged into the Password part of each connection string built while Windows
        /// authentication is unticked.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox radUserSQLHaslo;
        private Telerik.WinControls.UI.RadTextBox radUserSQL;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadCheckBox radAutentykacja;
        /// <summary>
        /// Every connection string uses this list's Text as the Data Source, not an item value.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radSerwerSQL;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadButton radBTNrefreshUsers;
        private Telerik.WinControls.UI.RadButton radBTNrefreshPodmioty;
        /// <summary>
        /// Each item carries Osoba_Id as its value and the user name as its text. SelectedValue
        /// feeds ZrobGetUser and DajLoginDla.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radUzytkownicy;
        private Telerik.WinControls.UI.RadLabel radLBLtestUser;
        private Telerik.WinControls.UI.RadTextBox radHasloUzytkownika;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        /// <summary>
        /// Decides whether ZrobGetUser returns a record or an empty string, and enables the user,
        /// password and test controls.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox radAutomatycznyLogin;
        /// <summary>
        /// Items are database names with the "Nexo_" prefix removed. ZrobConnStringNexo,
        /// radLBLtestUser_Click and radLBPobierzDLL_Click put the prefix back.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radPodmioty;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        /// <summary>
        /// Link that resolves the deployment of the chosen company and starts the elevated copy of
        /// its binaries.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel radLBPobierzDLL;

        /// <summary>
        /// Set on every company change and cleared only after the binaries are copied in
        /// radLBPobierzDLL_Click. While it is set, the login test link stays disabled, so a login
        /// is never tested against binaries from another company.
        /// </summary>
        bool bZmianPodmiotu = false;
        /// <summary>
        /// True while controls are filled from saved settings, so that selecting a server does not
        /// start LoadDatabase and replace the saved company list.
        /// </summary>
        bool bLadowanie = false;

        /// <summary>
        /// Owns the two ErrorProviders created in InitializeComponent, so Dispose releases them
        /// through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves every list empty, so the user must press the server refresh button before
        /// anything can be chosen.
        /// </summary>
        public ParametryPolaczeniaNexo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores a saved pair of settings. Because bLadowanie blocks LoadDatabase during the
        /// restore, the company list then holds only the saved database until the user refreshes
        /// companies or tests the server.
        /// </summary>
        public ParametryPolaczeniaNexo(string sConnString, string sUserLogin)
        {
            InitializeComponent();

            // Both strings arrive in the form Get_Connection and Get_User return them, so they are
            // passed through Pomocne.Deszyfrujv2 first. The SQL settings must be set before the
            // user settings; see UstawKontrolkiSQL.
            UstawKontrolkiSQL(Pomocne.Deszyfrujv2(sConnString));
            UstawKontrolkiUsera(Pomocne.Deszyfrujv2(sUserLogin));
        }

        #region Properties
        /// <summary>
        /// Gives the same string LoadUsers connects with, so the saved value names the company
        /// database ("Nexo_" plus the selection), not master.
        /// </summary>
        public string Get_Connection
        {
            // Built from the controls at the moment it is read, so read it after the dialog has
            // closed with OK.
            get { return Pomocne.Szyfrujv2(ZrobConnStringNexo()); }
        }

        /// <summary>
        /// Gives the id|name|password record, or the transformed empty string when automatic login
        /// is off. The constructor passes this value through Deszyfrujv2 before UstawKontrolkiUsera
        /// parses it.
        /// </summary>
        public string Get_User 
        {
            get { return Pomocne.Szyfrujv2(ZrobGetUser()); }
        }
        #endregion

        #region Metody prywatne
        /// <summary>
        /// Ustawia odpowiednie kontrolki SQL
        /// </summary>
        /// <param name="sConnString"></param>
        private void UstawKontrolkiSQL(string sConnString)
        {
            // An exception while parsing goes to the empty catch. Fields filled before the failure
            // keep their values, and the finally block still selects the first server and company.
            try
            {
                // Set so that the server selection in the finally block does not call
                // LoadDatabase.
                bLadowanie = true;

                // Keys are matched by substring, and the value is everything after the first '='.
                // For example, "Data Source=SRV\SQL" yields "SRV\SQL". "Persist Security
                // Info=True" contains none of the tested keys and is ignored.
                string[] tab = sConnString.Split(';');
                foreach (string s in tab)
                {
                    // Password is tested first, and the value keeps any later '=' characters. For
                    // example, "Password=a=b" gives "a=b".
                    if (s.IndexOf("Password", 0) > -1)
                        radUserSQLHaslo.Text = s.Substring((s.IndexOf("=", 0) + 1));
                    else if (s.IndexOf("Integrated Security", 0) > -1)
                    {
                        // A true value (SSPI, True, Yes) ticks Windows authentication. Any other
                        // value also clears the SQL login fields.
                        if (Array.IndexOf(new[] { "SSPI", "TRUE", "YES" }, s.Substring(s.IndexOf("=", 0) + 1).Trim().ToUpperInvariant()) > -1)
                            radAutentykacja.Checked = true;
                        else
                        {
                            radAutentykacja.Checked = false;
                            radUserSQL.Text = "";
                            radUserSQLHaslo.Text = "";
                        }

                        // Set directly because CheckStateChanged, which would do the same, fires
                        // only when the state actually changes. An unticked box set to false again
                        // raises no event.
                        this.radUserSQL.Enabled = !radAutentykacja.Checked;
                        this.radUserSQLHaslo.Enabled = !radAutentykacja.Checked;
                    }
                    else if (s.IndexOf("User ID", 0) > -1)
                        radUserSQL.Text = s.Substring((s.IndexOf("=", 0) + 1));
                    else if (s.IndexOf("Initial Catalog", 0) > -1)
                        this.radPodmioty.Items.Add(s.Substring(s.IndexOf("=", 0) + 1).Replace("Nexo_", ""));
                    else if (s.IndexOf("Data Source", 0) > -1)
                        this.radSerwerSQL.Items.Add(s.Substring(s.IndexOf("=", 0) + 1));
                }
            }

            catch 
            { 
            }
            finally
            {
                // Assumes the saved string named a Data Source and an Initial Catalog. On an empty
                // list, setting index 0 throws out of this finally.
                radSerwerSQL.SelectedIndex = 0;
                // Setting this index fires radDDLpodmioty_SelectedIndexChanged, which runs
                // LoadUsers. The server is selected one line earlier because LoadUsers builds its
                // connection from the server text. This is also what fills the user list before
                // UstawKontrolkiUsera looks up the saved user.
                radPodmioty.SelectedIndex = 0;

                // Cleared so that later server selections by the user reload the company list as
                // usual.
                bLadowanie = false;
            }
        }
        
        /// <summary>
        /// Ustawia odpowiednie kontrolki uzytkownika 
        /// </summary>
        /// <param name="sUserLogin"></param>
        private void UstawKontrolkiUsera(string sUserLogin)
        {
            // A non-numeric id or a record with fewer than three fields ends in the empty catch.
            // Controls already set keep their state, so the box can stay ticked with an empty
            // password.
            try
            {
                // Only radDDLserwerSQL_SelectedIndexChanged reads this flag, and this method does
                // not change the server.
                bLadowanie = true;

                // An empty string means automatic login is off. Otherwise the format is
                // "id|name|password" from ZrobGetUser, e.g. "7|Kasa|abc". The user is matched by
                // id, and the name field is ignored.
                if (sUserLogin.Length > 0)
                {
                    // Fields are taken by position: tab[0] is the id and tab[2] is the password.
                    string[] tab = sUserLogin.Split('|');
                    // Ticking raises radCBautomatycznyLogin_CheckStateChanged only if the box was
                    // unticked. The lines below repeat its effect so that the state is right
                    // either way.
                    this.radAutomatycznyLogin.Checked = true;
                    this.radUzytkownicy.Enabled = true;
                    this.radHasloUzytkownika.Enabled = true;
                    // The handler fired by ticking the checkbox above disables this link while
                    // bZmianPodmiotu is set, and loading the company list has just set it. This
                    // line runs after that handler, so it re-enables the link.
                    this.radLBLtestUser.Enabled = true;
                    
                    // Convert.ToInt32 throws on a non-numeric or empty id, so the password line
                    // below is skipped through the empty catch.
                    PomocneRad.PomocneDropDownList.UstawWybrany(ref radUzytkownicy, Convert.ToInt32(tab[0]));
                    radHasloUzytkownika.Text = tab[2];
                }
                else
                {
                    // Same reasoning as the ticked branch: the handler may not fire if the box is
                    // already unticked, so the state is set explicitly.
                    this.radAutomatycznyLogin.Checked = false;
                    this.radUzytkownicy.Enabled = false;
                    this.radHasloUzytkownika.Enabled = false;
                    this.radLBLtestUser.Enabled = false;
                }
            }
            catch 
            { 
            }
            finally
            {
                bLadowanie = false;
            }
        }

        /// <summary>
        /// Uzupełnia serwery SQL.
        /// </summary>
        private void LoadServers()
        {
            // Any failure, including an empty enumeration result, is reported as "no servers
            // found".
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                radBTNrefreshDB.Image = global::DlaNexo.Properties.Resources.loading;
                // Repaints the loading icon now, because the enumeration below blocks the UI
                // thread until servers answer.
                radBTNrefreshDB.Refresh();
                

                // Cleared before enumerating, so a failed enumeration leaves both lists empty.
                this.radSerwerSQL.Items.Clear();
                // Companies belong to the previous server, so they are cleared together with it.
                this.radPodmioty.Items.Clear();

                // SqlDataSourceEnumerator returns a DataTable with one row per server or instance
                // that answered the network query. The set can differ between calls.
                var sqlServers = SqlDataSourceEnumerator.Instance.GetDataSources();
                // Each row becomes "server" or "server\instance". For example, ServerName "SRV"
                // with InstanceName "SQLEXPRESS" gives "SRV\SQLEXPRESS". A DBNull instance
                // converts to "" and gives plain "SRV".
                for (int i = 0; i < sqlServers.Rows.Count; i++)
                {
                    radSerwerSQL.Items.Add
                    (
                        sqlServers.Rows[i]["ServerName"] + (Convert.ToString(sqlServers.Rows[i]["InstanceName"]).Length > 0 ? @"\" + sqlServers.Rows[i]["InstanceName"] : "")
                    );
                }

                // This fires radDDLserwerSQL_SelectedIndexChanged, which loads databases for the
                // first server. With no servers it throws, and the catch below says so.
                radSerwerSQL.SelectedIndex = 0;
            }
            catch (Exception)
            {
                Telerik.WinControls.RadMessageBox.Show(this, "Nie znaleziono serwerów SQL.", "Serwery SQL", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
            }
            finally
            {
                // Restored in finally, so the icon and cursor return even when no server was
                // found.
                radBTNrefreshDB.Image = global::DlaNexo.Properties.Resources.refresh_icon;
                Cursor.Current = Cursors.Default;
            }
        }
              
        /// <summary>
        /// Uzupełnia bazy danych
        /// </summary>
        private void LoadDatabase()
        {
            // Set outside the try. The reset at the end of the method runs after the finally block
            // has already selected the first company and loaded its users.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Cleared before connecting, so a failed master connection leaves the list empty
                // while the error message is shown.
                this.radPodmioty.Items.Clear();

                //Pobierz listę wszystkich baz danych z serwera.
                using (SqlConnection conn = new SqlConnection(ZrobDBConnString("")))
                {
                    // ZrobDBConnString("") sets an empty Initial Catalog, which opens the login's
                    // default database. The query names master explicitly, so it works from there.
                    conn.Open();

                    // Only ONLINE databases are probed, so offline or restoring ones never appear.
                    using (SqlCommand cmd = new SqlCommand("SELECT name FROM master.dbo.sysdatabases WHERE databasepropertyex( name, 'status' ) = 'ONLINE'", conn))
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Raw database name, for example "Nexo_Firma". It is used
                                // unchanged for the probe connection.
                                string strBaza = reader["name"].ToString();
                                // A second connection is needed because the outer reader keeps its
                                // connection busy until the loop ends.
                                using (SqlConnection testConn = new SqlConnection(ZrobTestConnString(strBaza)))
                                {
                                    // A database the login cannot open, or one without the
                                    // InsLauncher.InstalledProducts table, throws here and is
                                    // skipped. This is how non-product databases are filtered out.
                                    try
                                    {
                                        // Each online database costs one extra connection open, so
                                        // servers with many databases make this loop slow.
                                        testConn.Open();
                                        using (SqlCommand test = new SqlCommand(@"SELECT Name, VersionMajor, VersionMinor, VersionBuild, VersionRevision FROM InsLauncher.InstalledProducts", testConn))
                                        {
                                            using (SqlDataReader test_reader = test.ExecuteReader())
                                            {
                                                // One item is added per matching row. A database
                                                // whose InstalledProducts holds several "Nexo" rows
                                                // appears that many times.
                                                while (test_reader.Read())
                                                {
                                                    // Only an exact, case-sensitive "Nexo" product name
                                                    // counts. A NULL name fails the cast and skips that
                                                    // database.
                                                    if ((string)test_reader["Name"] == "Nexo")
                                                    {
                                                        // Shown without the prefix. For example,
                                                        // "Nexo_Firma" is listed as "Firma", and
                                                        // ZrobConnStringNexo adds "Nexo_" back.
                                                        radPodmioty.Items.Add(strBaza.Replace("Nexo_",""));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the master connection or the database listing fails. A failure
                // while probing a single database is swallowed inside the loop instead.
                Telerik.WinControls.RadMessageBox.Show(this, "Nie można pobrać listy podmiotów, ponieważ: \n\n" + ex.Message, "Błąd", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
            finally
            {
                // Selecting the first company triggers LoadUsers for it.
                if (radPodmioty.Items.Count > 0)
                    radPodmioty.SelectedIndex = 0;               
            }

            Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// Uzupełnia użytkowników systemu Nexo
        /// </summary>
        private void LoadUsers()
        {
            // Users in the recycle bin are excluded. Osoba_Id is used as the item value that
            // ZrobGetUser stores.
            string query = "SELECT Osoba_Id AS [IdUser], Nazwa AS [NazwaUser] FROM ModelDanychContainer.Uzytkownicy WHERE IsInRecycleBin = 0";

            // Cleared before connecting, so a failed connection leaves the user list empty.
            this.radUzytkownicy.Items.Clear();
            // Connects through ZrobConnStringNexo to the company named by radPodmioty.Text. With
            // no company text, Initial Catalog is empty and the query runs against the login's
            // default database. Connection and query errors are swallowed, so an empty user list
            // is the only sign of them.
            try
            {
                using (SqlConnection conn = new SqlConnection(ZrobConnStringNexo()))
                {
                    conn.Open();

                    using (SqlCommand command = new SqlCommand(query, conn))
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                try
                                {
                                    // The reader looks up "idUser" against the IdUser alias.
                                    // SqlDataReader falls back to a case-insensitive match. A row
                                    // that fails conversion is skipped and the rest are still
                                    // added.
                                    PomocneRad.PomocneDropDownList.DodajElement(ref radUzytkownicy, Convert.ToInt32(reader["idUser"]), Convert.ToString(reader["NazwaUser"]));
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The first user is selected only when at least one row was added. Otherwise the
                // list stays without a selection.
                if (radUzytkownicy.Items.Count > 0) radUzytkownicy.SelectedIndex = 0;
            }
        }
    
        /// <summary>
        /// Buduje ConnectionString  do podmiotu nexo
        /// </summary>
        /// <returns>string</returns>
        private string ZrobConnStringNexo()
        {
            // Example with Windows authentication, company "Firma" and server "SRV": "Integrated
            // Security=SSPI;Persist Security Info=False;Initial Catalog=Nexo_Firma;Data
            // Source=SRV". An empty company gives "Initial Catalog=;".
            string strConn = "";

            if (this.radAutentykacja.Checked)
            {
                strConn = string.Format(
                    "Integrated Security=SSPI;Persist Security Info=False;Initial Catalog={0};Data Source={1}",
                    this.radPodmioty.Text.Length > 0 ? "Nexo_" + this.radPodmioty.Text : "",                   
                    this.radSerwerSQL.Text);
            }
            else
            {
                // Example with SQL login "sa", password "x", company "Firma" and server "SRV":
                // "Persist Security Info=True;User ID=sa;Password=x;Initial
                // Catalog=Nexo_Firma;Data Source=SRV". The text boxes are read even while they are
                // disabled.
                strConn = string.Format(
                    "Persist Security Info=True;User ID={0};Password={1};Initial Catalog={2};Data Source={3}",
                    this.radUserSQL.Text,
                    this.radUserSQLHaslo.Text,
                    this.radPodmioty.Text.Length > 0 ? "Nexo_" + this.radPodmioty.Text : "",
                    
                    this.radSerwerSQL.Text);
            }

            return strConn;
        }

        /// <summary>
        /// Buduje dane użytkownika podmiotu nexo
        /// </summary>
        /// <returns>string</returns>
        private string ZrobGetUser()
        {
            string sUser = "";

            // With no user selected, SelectedValue is null and formats as empty, giving for
            // example "|Kasa|abc" or "||abc". UstawKontrolkiUsera then fails at Convert.ToInt32
            // and leaves the password blank.
            if (this.radAutomatycznyLogin.Checked)
            {
                // Produces "id|name|password". When the box is unticked it returns "", which
                // UstawKontrolkiUsera reads as no automatic login.
                sUser = string.Format("{0}|{1}|{2}", this.radUzytkownicy.SelectedValue, this.radUzytkownicy.Text, this.radHasloUzytkownika.Text);               
            }

            return sUser;
        }

        /// <summary>
        /// Tworzy ConnectionString dla polaczenia z baza SQL
        /// </summary>
        /// <param name="strDatabase">nazwa bazy danych</param>
        /// <returns>ConnectionString</returns>
        private string ZrobDBConnString(string strDatabase)
        {
            // Same layout as ZrobConnStringNexo, but the database name is used as given, with no
            // prefix. Callers pass "" to reach the server rather than a company.
            string strConn = "";

            if (radAutentykacja.Checked)
            {
                strConn = string.Format(
                    "Integrated Security=SSPI;Persist Security Info=False;Initial Catalog={0};Data Source={1}",
                    strDatabase, 
                    radSerwerSQL.Text);
            }
            else
            {
                strConn = string.Format(
                    "Persist Security Info=True;User ID={0};Password={1};Initial Catalog={2};Data Source={3}",
                    radUserSQL.Text,
                    radUserSQLHaslo.Text,
                    strDatabase,                   
                    radSerwerSQL.Text);
            }

            return strConn;
        }


        /// <summary>
        /// Test dla ConnectionString
        /// </summary>
        /// <param name="strDatabase">baza danych</param>
        /// <returns>ConnectionString</returns>
        private string ZrobTestConnString(string strDatabase)
        {
            // Differs from ZrobDBConnString only in the Windows branch, which leaves out Persist
            // Security Info.
            string strConn = "";

            if (radAutentykacja.Checked)
            {
                // Used for probing each database. Integrated Security=True is equivalent to SSPI
                // here.
                strConn = string.Format(
                    "Integrated Security=True;Initial Catalog={0};Data Source={1}",
                    strDatabase, radSerwerSQL.Text);
            }
            else
            {
                strConn = string.Format(
                    "Persist Security Info=True;User ID={0};Password={1};Initial Catalog={2};Data Source={3}",
                    radUserSQL.Text,
                    radUserSQLHaslo.Text,
                    strDatabase, radSerwerSQL.Text);
            }

            return strConn;
        }        
        #endregion

        #region Obsluga zdarzen UI
        /// <summary>
        /// testuje połaczenie z serwerem SQL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radLBLtestSQL_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {

                using (SqlConnection connection = new SqlConnection())
                {
                    // The empty catalog makes this a test of the server login only, not of any
                    // company database.
                    connection.ConnectionString = ZrobDBConnString("");
                    connection.Open();
                    errorProviderPolaczenieSQL.Dispose();
                    // The error provider doubles as a status marker, so it is given an OK icon on
                    // success.
                    errorProviderPolaczenieSQL.Icon = global::DlaNexo.Properties.Resources._16_ok;
                    errorProviderPolaczenieSQL.SetError(radLBLtestSQL, "Połączenie do serwera SQL zakończone sukcesem!");
                    connection.Close();

                    // The database list is reloaded only after the server accepted the login. A
                    // failed test leaves the previous list in place.
                    LoadDatabase();
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown in the provider tooltip next to the link, and the
                // company list is left unchanged.
                errorProviderPolaczenieSQL.Icon = global::DlaNexo.Properties.Resources._16_not_ok;
                errorProviderPolaczenieSQL.SetError(radLBLtestSQL, "Błąd połączenia ..." + ex.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Testuje dostęp użytkownika do podmiotu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radLBLtestUser_Click(object sender, EventArgs e)
        {
            // Sfera is started and stopped within this one click. UruchomSfere,
            // CzySferaUruchomiona, Sfera and ZakonczSfere are static members of NexoHelperClass,
            // so the started state is not held by this form.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Sfera is started for the "Nexo_" database with the SQL credentials from the
                // upper group, before any user check.
                NexoHelperClass.Core.NexoHelperClass.UruchomSfere
                (
                            this.radSerwerSQL.Text,
                            string.Format("Nexo_{0}", this.radPodmioty.Text),
                            this.radAutentykacja.Checked,
                            this.radUserSQL.Text,
                            this.radUserSQLHaslo.Text
                );

                // The started state is checked rather than relying on UruchomSfere to throw. A
                // Sfera that did not start gets its own message naming the SQL settings as the
                // likely cause.
                if (NexoHelperClass.Core.NexoHelperClass.CzySferaUruchomiona())
                {
                    // pobieramy login
                    string sUserLoginDomyslny = Pomocne.DajLoginDla(Convert.ToInt32(this.radUzytkownicy.SelectedValue), ZrobConnStringNexo());

                    // The login name comes from Pomocne.DajLoginDla, given the selected Osoba_Id
                    // and the company connection string. With no user selected,
                    // Convert.ToInt32(null) yields 0 as the id.
                    bool bZalogowano = NexoHelperClass.Core.NexoHelperClass.Sfera.SprawdzHaslo(sUserLoginDomyslny, this.radHasloUzytkownika.Text);
                    if (!bZalogowano)
                    {
                        errorProviderPolaczenieNexo.Icon = global::DlaNexo.Properties.Resources._16_not_ok;
                        errorProviderPolaczenieNexo.SetError(radLBLtestUser, "Błąd logowania!\nSprawdź czy jest poprawna nazwa użytkownika i hasło.\nCzy nie jest włączony Capslock.");
                    }
                    else
                    {
                        errorProviderPolaczenieNexo.Icon = global::DlaNexo.Properties.Resources._16_ok;
                        errorProviderPolaczenieNexo.SetError(radLBLtestUser, "Logowanie do podmiotu zakończone sukcesem!");
                    }
                }
                else
                {
                    errorProviderPolaczenieNexo.Icon = global::DlaNexo.Properties.Resources._16_not_ok;
                    errorProviderPolaczenieNexo.SetError(radLBLtestUser, "Błąd logowania - Sfera nie jest uruchomiona!\nSprawdź czy jest poprawna nazwa użytkownika SQL i hasło.\nCzy Podano poprawny serwer SQL i podmiot.");
                }
            }
            catch (Exception ex)
            {
                errorProviderPolaczenieNexo.Icon = global::DlaNexo.Properties.Resources._16_not_ok;
                errorProviderPolaczenieNexo.SetError(radLBLtestUser, string.Format("Błąd logowania!\n{0}", ex.Message));
            }
            finally
            {
                // Runs even when starting Sfera failed or the check threw, so every test ends with
                // Sfera stopped.
                NexoHelperClass.Core.NexoHelperClass.ZakonczSfere();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Zmiana sposobu autentykacji na serwerze SQL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radCBautentykacja_CheckStateChanged(object sender, EventArgs e)
        {
            // While Windows authentication is ticked, the SQL login boxes keep their text, but
            // every connection-string builder ignores it.
            this.radUserSQL.Enabled = !this.radAutentykacja.Checked;
            this.radUserSQLHaslo.Enabled = !this.radAutentykacja.Checked;
        }

        /// <summary>
        /// Włączenie automatycznego logowania
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radCBautomatycznyLogin_CheckStateChanged(object sender, EventArgs e)
        {
            // The user list and password box follow the checkbox directly. The test link also
            // depends on bZmianPodmiotu.
            this.radUzytkownicy.Enabled = this.radAutomatycznyLogin.Checked;
            this.radHasloUzytkownika.Enabled = this.radAutomatycznyLogin.Checked;
            // The test link needs automatic login on and no company change waiting for binaries.
            this.radLBLtestUser.Enabled = this.radAutomatycznyLogin.Checked && !this.bZmianPodmiotu;
        }

        /// <summary>
        /// Zatwierdza dane i zamyka formatkę
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radBTNzapisz_Click(object sender, EventArgs e)
        {
            // The caller reads Get_Connection and Get_User after ShowDialog returns OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Wychodzimy z formatki.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radBTNanuluj_Click(object sender, EventArgs e)
        {
            // Esc reaches here as well, because this button is the form's CancelButton.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Zmiana podmiotu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radDDLpodmioty_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Set on every index change, including the selections made in code by
            // UstawKontrolkiSQL and LoadDatabase, so a freshly opened dialog starts with the flag
            // set.
            bZmianPodmiotu = true;
            // A new company needs its binaries copied before its login can be tested.
            this.radLBLtestUser.Enabled = this.radAutomatycznyLogin.Checked && !this.bZmianPodmiotu;

            // Reloads the users of the new company. The previous user selection and its value are
            // lost.
            LoadUsers();
        }

        /// <summary>
        /// Wchodzi curosrem w dane pole
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radDDLpodmioty_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Zmiana serwera SQL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radDDLserwerSQL_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Skipped while saved settings are loaded, so the saved company list survives.
            if (!this.bLadowanie)
                LoadDatabase();
        }

        /// <summary>
        /// Odswierza serwery
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radBTNrefreshDB_Click(object sender, EventArgs e)
        {
            // Rebuilds both the server and company lists from scratch.
            LoadServers();
        }

        /// <summary>
        /// Odswierza podmioty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radBTNrefreshPodmioty_Click(object sender, EventArgs e)
        {
            // Keeps the chosen server and re-lists its companies with the current credentials,
            // even though bLadowanie would block the server handler.
            LoadDatabase();
        }

        /// <summary>
        /// Odswierza uzytkowników
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radBTNrefreshUsers_Click(object sender, EventArgs e)
        {
            // Re-reads the users of the current company, for example after the SQL credentials
            // were changed.
            LoadUsers();
        }

        /// <summary>
        /// Pobierz dll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radLBPobierzDLL_Click(object sender, EventArgs e)
        {
            // A server-level connection string. DajDeploymentName gets it together with the
            // prefixed database name, or "" when no company is chosen.
            string connectionString = ZrobDBConnString("");
            string deploymentName;

            // A null deployment name ends the handler without a message.
            deploymentName = Pomocne.DajDeploymentName(this.radPodmioty.Text.Length > 0 ? "Nexo_" + this.radPodmioty.Text : "",
				                                       connectionString);

            if (deploymentName != null)
            {
                // Source path, e.g.
                // "%LOCALAPPDATA%\InsERT\Deployments\Nexo\<deployment>\Binaries".
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"InsERT\Deployments\Nexo\", deploymentName, "Binaries");

                // Binaries are copied next to the running assembly.
                string currentdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                // Any failure here is reported in a message box, including a declined elevation, a
                // missing helper executable and a non-zero exit code. bZmianPodmiotu stays set in
                // every one of those cases.
                try
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.WorkingDirectory = currentdir;

                    startInfo.FileName = "CopyDirectory.exe";
                    // Both paths are quoted so that spaces in folder names survive argument
                    // parsing.
                    startInfo.Arguments = string.Format("\"{0}\" \"{1}\" true", dir, currentdir);
                    // "runas" requests elevation. If the user declines the UAC prompt, Start
                    // throws a Win32Exception, which is caught below.
                    startInfo.Verb = "runas";

                    using (Process proc = new Process())
                    {
                        proc.StartInfo = startInfo;
                        proc.Start();
                        // Blocks the dialog until the copy ends. A non-zero exit code means the
                        // copy failed, which the catch below reports.
                        proc.WaitForExit();
                        if (proc.ExitCode != 0)
                            throw new Exception("CopyDirectory.exe zakończył działanie z kodem " + proc.ExitCode + ".");
                    }

                    // Shown only after the helper process ends with exit code 0.
                    Telerik.WinControls.RadMessageBox.Show(this, "Proces kopiowania zakończono.", "Dostosowanie DLL", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                    // The copy is done, so the login test for the current company is allowed
                    // again.
                    this.bZmianPodmiotu = false;
                    this.radLBLtestUser.Enabled = this.radAutomatycznyLogin.Checked && !this.bZmianPodmiotu;
                }
                catch (Exception ex)
                {
                    Telerik.WinControls.RadMessageBox.Show(this, "Nie można dostosować, ponieważ: \n\n" + ex.Message, "Błąd", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                }
            }
        }

        #endregion

        /// <summary>
        /// Releases the container, which holds the two error providers, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler. radUzytkownicy, radHasloUzytkownika and
        /// radLBLtestUser start disabled to match the unticked automatic-login box. The company and
        /// user lists use the DropDownList style, so their text can only come from items.
        /// radBTNzapisz is the AcceptButton, so Enter triggers the save handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametryPolaczeniaNexo));
            this.radBTNanuluj = new Telerik.WinControls.UI.RadButton();
            this.radBTNzapisz = new Telerik.WinControls.UI.RadButton();
            this.errorProviderPolaczenieSQL = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderPolaczenieNexo = new System.Windows.Forms.ErrorProvider(this.components);
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radBTNrefreshDB = new Telerik.WinControls.UI.RadButton();
            this.radLBLtestSQL = new Telerik.WinControls.UI.RadLabel();
            this.radUserSQLHaslo = new Telerik.WinControls.UI.RadTextBox();
            this.radUserSQL = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radAutentykacja = new Telerik.WinControls.UI.RadCheckBox();
            this.radSerwerSQL = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLBPobierzDLL = new Telerik.WinControls.UI.RadLabel();
            this.radBTNrefreshUsers = new Telerik.WinControls.UI.RadButton();
            this.radBTNrefreshPodmioty = new Telerik.WinControls.UI.RadButton();
            this.radUzytkownicy = new Telerik.WinControls.UI.RadDropDownList();
            this.radLBLtestUser = new Telerik.WinControls.UI.RadLabel();
            this.radHasloUzytkownika = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radAutomatycznyLogin = new Telerik.WinControls.UI.RadCheckBox();
            this.radPodmioty = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNanuluj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNzapisz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPolaczenieSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPolaczenieNexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNrefreshDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLBLtestSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radUserSQLHaslo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radUserSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radAutentykacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSerwerSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLBPobierzDLL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNrefreshUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNrefreshPodmioty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radUzytkownicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLBLtestUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radHasloUzytkownika)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radAutomatycznyLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPodmioty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radBTNanuluj
            // 
            this.radBTNanuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radBTNanuluj.Location = new System.Drawing.Point(195, 415);
            this.radBTNanuluj.Name = "radBTNanuluj";
            this.radBTNanuluj.Size = new System.Drawing.Size(80, 24);
            this.radBTNanuluj.TabIndex = 7;
            this.radBTNanuluj.Text = "Anuluj";
            this.radBTNanuluj.Click += new System.EventHandler(this.radBTNanuluj_Click);
            // 
            // radBTNzapisz
            // 
            this.radBTNzapisz.Location = new System.Drawing.Point(280, 415);
            this.radBTNzapisz.Name = "radBTNzapisz";
            this.radBTNzapisz.Size = new System.Drawing.Size(80, 24);
            this.radBTNzapisz.TabIndex = 8;
            this.radBTNzapisz.Text = "Zapisz";
            this.radBTNzapisz.Click += new System.EventHandler(this.radBTNzapisz_Click);
            // 
            // errorProviderPolaczenieSQL
            // 
            this.errorProviderPolaczenieSQL.ContainerControl = this;
            // 
            // errorProviderPolaczenieNexo
            // 
            this.errorProviderPolaczenieNexo.ContainerControl = this;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.radBTNrefreshDB);
            this.radGroupBox1.Controls.Add(this.radLBLtestSQL);
            this.radGroupBox1.Controls.Add(this.radUserSQLHaslo);
            this.radGroupBox1.Controls.Add(this.radUserSQL);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radGroupBox1.Controls.Add(this.radLabel2);
            this.radGroupBox1.Controls.Add(this.radAutentykacja);
            this.radGroupBox1.Controls.Add(this.radSerwerSQL);
            this.radGroupBox1.Controls.Add(this.radLabel1);
            this.radGroupBox1.HeaderText = "Informacje o serwerze SQL";
            this.radGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(350, 190);
            this.radGroupBox1.TabIndex = 9;
            this.radGroupBox1.Text = "Informacje o serwerze SQL";
            // 
            // radBTNrefreshDB
            // 
            this.radBTNrefreshDB.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radBTNrefreshDB.Font = new System.Drawing.Font("Webdings", 8.25F);
            this.radBTNrefreshDB.Image = global::DlaNexo.Properties.Resources.refresh_icon;
            this.radBTNrefreshDB.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radBTNrefreshDB.Location = new System.Drawing.Point(312, 28);
            this.radBTNrefreshDB.Name = "radBTNrefreshDB";
            this.radBTNrefreshDB.Size = new System.Drawing.Size(19, 21);
            this.radBTNrefreshDB.TabIndex = 6;
            this.radBTNrefreshDB.Text = " ";
            this.radBTNrefreshDB.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radBTNrefreshDB.Click += new System.EventHandler(this.radBTNrefreshDB_Click);
            // 
            // radLBLtestSQL
            // 
            this.radLBLtestSQL.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline);
            this.radLBLtestSQL.ForeColor = System.Drawing.Color.SteelBlue;
            this.radLBLtestSQL.Location = new System.Drawing.Point(10, 160);
            this.radLBLtestSQL.Name = "radLBLtestSQL";
            this.radLBLtestSQL.Size = new System.Drawing.Size(188, 18);
            this.radLBLtestSQL.TabIndex = 5;
            this.radLBLtestSQL.Text = "Sprawdź połączenie z serwerem SQL";
            this.radLBLtestSQL.Click += new System.EventHandler(this.radLBLtestSQL_Click);
            // 
            // radUserSQLHaslo
            // 
            this.radUserSQLHaslo.Location = new System.Drawing.Point(165, 125);
            this.radUserSQLHaslo.Name = "radUserSQLHaslo";
            this.radUserSQLHaslo.PasswordChar = '*';
            this.radUserSQLHaslo.Size = new System.Drawing.Size(166, 20);
            this.radUserSQLHaslo.TabIndex = 4;
            // 
            // radUserSQL
            // 
            this.radUserSQL.Location = new System.Drawing.Point(165, 95);
            this.radUserSQL.Name = "radUserSQL";
            this.radUserSQL.Size = new System.Drawing.Size(166, 20);
            this.radUserSQL.TabIndex = 3;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(50, 97);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(107, 18);
            this.radLabel3.TabIndex = 1;
            this.radLabel3.Text = "Nazwa użytkownika:";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(120, 127);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(37, 18);
            this.radLabel2.TabIndex = 1;
            this.radLabel2.Text = "Hasło:";
            // 
            // radAutentykacja
            // 
            this.radAutentykacja.Location = new System.Drawing.Point(40, 70);
            this.radAutentykacja.Name = "radAutentykacja";
            this.radAutentykacja.Size = new System.Drawing.Size(240, 18);
            this.radAutentykacja.TabIndex = 2;
            this.radAutentykacja.Text = "Autentykacja Windows użytkownika serwera";
            this.radAutentykacja.CheckStateChanged += new System.EventHandler(this.radCBautentykacja_CheckStateChanged);
            // 
            // radSerwerSQL
            // 
            this.radSerwerSQL.AutoCompleteDisplayMember = null;
            this.radSerwerSQL.AutoCompleteValueMember = null;
            this.radSerwerSQL.Location = new System.Drawing.Point(120, 28);
            this.radSerwerSQL.Name = "radSerwerSQL";
            this.radSerwerSQL.Size = new System.Drawing.Size(190, 20);
            this.radSerwerSQL.TabIndex = 1;
            this.radSerwerSQL.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDDLserwerSQL_SelectedIndexChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(71, 28);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(43, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Serwer:";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Controls.Add(this.radLBPobierzDLL);
            this.radGroupBox2.Controls.Add(this.radBTNrefreshUsers);
            this.radGroupBox2.Controls.Add(this.radBTNrefreshPodmioty);
            this.radGroupBox2.Controls.Add(this.radUzytkownicy);
            this.radGroupBox2.Controls.Add(this.radLBLtestUser);
            this.radGroupBox2.Controls.Add(this.radHasloUzytkownika);
            this.radGroupBox2.Controls.Add(this.radLabel6);
            this.radGroupBox2.Controls.Add(this.radLabel7);
            this.radGroupBox2.Controls.Add(this.radAutomatycznyLogin);
            this.radGroupBox2.Controls.Add(this.radPodmioty);
            this.radGroupBox2.Controls.Add(this.radLabel8);
            this.radGroupBox2.HeaderText = "Informacje o podmiocie";
            this.radGroupBox2.Location = new System.Drawing.Point(10, 210);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(350, 190);
            this.radGroupBox2.TabIndex = 7;
            this.radGroupBox2.Text = "Informacje o podmiocie";
            // 
            // radLBPobierzDLL
            // 
            this.radLBPobierzDLL.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline);
            this.radLBPobierzDLL.ForeColor = System.Drawing.Color.SteelBlue;
            this.radLBPobierzDLL.Location = new System.Drawing.Point(247, 160);
            this.radLBPobierzDLL.Name = "radLBPobierzDLL";
            this.radLBPobierzDLL.Size = new System.Drawing.Size(84, 18);
            this.radLBPobierzDLL.TabIndex = 9;
            this.radLBPobierzDLL.Text = "Nadpisz binaria";
            this.radLBPobierzDLL.Click += new System.EventHandler(this.radLBPobierzDLL_Click);
            // 
            // radBTNrefreshUsers
            // 
            this.radBTNrefreshUsers.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radBTNrefreshUsers.Font = new System.Drawing.Font("Webdings", 8.25F);
            this.radBTNrefreshUsers.Image = global::DlaNexo.Properties.Resources.refresh_icon;
            this.radBTNrefreshUsers.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radBTNrefreshUsers.Location = new System.Drawing.Point(312, 89);
            this.radBTNrefreshUsers.Name = "radBTNrefreshUsers";
            this.radBTNrefreshUsers.Size = new System.Drawing.Size(19, 21);
            this.radBTNrefreshUsers.TabIndex = 8;
            this.radBTNrefreshUsers.Text = " ";
            this.radBTNrefreshUsers.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radBTNrefreshUsers.Click += new System.EventHandler(this.radBTNrefreshUsers_Click);
            // 
            // radBTNrefreshPodmioty
            // 
            this.radBTNrefreshPodmioty.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radBTNrefreshPodmioty.Font = new System.Drawing.Font("Webdings", 8.25F);
            this.radBTNrefreshPodmioty.Image = global::DlaNexo.Properties.Resources.refresh_icon;
            this.radBTNrefreshPodmioty.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radBTNrefreshPodmioty.Location = new System.Drawing.Point(312, 28);
            this.radBTNrefreshPodmioty.Name = "radBTNrefreshPodmioty";
            this.radBTNrefreshPodmioty.Size = new System.Drawing.Size(19, 21);
            this.radBTNrefreshPodmioty.TabIndex = 7;
            this.radBTNrefreshPodmioty.Text = " ";
            this.radBTNrefreshPodmioty.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radBTNrefreshPodmioty.Click += new System.EventHandler(this.radBTNrefreshPodmioty_Click);
            // 
            // radUzytkownicy
            // 
            this.radUzytkownicy.AutoCompleteDisplayMember = null;
            this.radUzytkownicy.AutoCompleteValueMember = null;
            this.radUzytkownicy.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radUzytkownicy.Enabled = false;
            this.radUzytkownicy.Location = new System.Drawing.Point(165, 90);
            this.radUzytkownicy.Name = "radUzytkownicy";
            this.radUzytkownicy.Size = new System.Drawing.Size(145, 20);
            this.radUzytkownicy.TabIndex = 6;
            // 
            // radLBLtestUser
            // 
            this.radLBLtestUser.Enabled = false;
            this.radLBLtestUser.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline);
            this.radLBLtestUser.ForeColor = System.Drawing.Color.SteelBlue;
            this.radLBLtestUser.Location = new System.Drawing.Point(10, 160);
            this.radLBLtestUser.Name = "radLBLtestUser";
            this.radLBLtestUser.Size = new System.Drawing.Size(175, 18);
            this.radLBLtestUser.TabIndex = 5;
            this.radLBLtestUser.Text = "Sprawdź logowanie do podmiotu ";
            this.radLBLtestUser.Click += new System.EventHandler(this.radLBLtestUser_Click);
            // 
            // radHasloUzytkownika
            // 
            this.radHasloUzytkownika.Enabled = false;
            this.radHasloUzytkownika.Location = new System.Drawing.Point(165, 120);
            this.radHasloUzytkownika.Name = "radHasloUzytkownika";
            this.radHasloUzytkownika.PasswordChar = '*';
            this.radHasloUzytkownika.Size = new System.Drawing.Size(165, 20);
            this.radHasloUzytkownika.TabIndex = 4;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(91, 92);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(66, 18);
            this.radLabel6.TabIndex = 1;
            this.radLabel6.Text = "Użytkownik:";
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(120, 121);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(37, 18);
            this.radLabel7.TabIndex = 1;
            this.radLabel7.Text = "Hasło:";
            // 
            // radAutomatycznyLogin
            // 
            this.radAutomatycznyLogin.Location = new System.Drawing.Point(40, 65);
            this.radAutomatycznyLogin.Name = "radAutomatycznyLogin";
            this.radAutomatycznyLogin.Size = new System.Drawing.Size(283, 18);
            this.radAutomatycznyLogin.TabIndex = 2;
            this.radAutomatycznyLogin.Text = "Zaloguj automatycznie z uprawnieniami użytkownika";
            this.radAutomatycznyLogin.CheckStateChanged += new System.EventHandler(this.radCBautomatycznyLogin_CheckStateChanged);
            // 
            // radPodmioty
            // 
            this.radPodmioty.AutoCompleteDisplayMember = null;
            this.radPodmioty.AutoCompleteValueMember = null;
            this.radPodmioty.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radPodmioty.Location = new System.Drawing.Point(120, 28);
            this.radPodmioty.Name = "radPodmioty";
            this.radPodmioty.Size = new System.Drawing.Size(190, 20);
            this.radPodmioty.TabIndex = 1;
            this.radPodmioty.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDDLpodmioty_SelectedIndexChanged);
            this.radPodmioty.Enter += new System.EventHandler(this.radDDLpodmioty_Enter);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(63, 28);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(51, 18);
            this.radLabel8.TabIndex = 0;
            this.radLabel8.Text = "Podmiot:";
            // 
            // ParametryPolaczeniaNexo
            // 
            this.AcceptButton = this.radBTNzapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.radBTNanuluj;
            this.ClientSize = new System.Drawing.Size(372, 450);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.radBTNzapisz);
            this.Controls.Add(this.radBTNanuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParametryPolaczeniaNexo";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry połączenia do Nexo";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.radBTNanuluj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNzapisz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPolaczenieSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPolaczenieNexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNrefreshDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLBLtestSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radUserSQLHaslo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radUserSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radAutentykacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSerwerSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLBPobierzDLL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNrefreshUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNrefreshPodmioty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radUzytkownicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLBLtestUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radHasloUzytkownika)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radAutomatycznyLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPodmioty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
