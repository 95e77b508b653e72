/*
 * Shows a dialog where a user picks a SQL Server, a login mode and a database, and hands back an
 * encrypted connection string. A string passed to the constructor is decrypted and split into the
 * controls, with bLadowanie keeping the server list's handler from reloading databases while that
 * happens. Refresh buttons enumerate servers on the network and list online databases on the
 * chosen server, and choosing a server also reloads the databases. Two test links open a
 * connection with the current settings and report the outcome through ErrorProvider icons.
 * Get_Connection rebuilds the string from whatever the controls show when it is read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

using Telerik.WinControls;

namespace DlaNexo
{
    /// <summary>
    /// Dialog that edits the connection to the collector database. The caller passes an encrypted
    /// connection string in and reads the encrypted result from Get_Connection after
    /// DialogResult.OK.
    /// </summary>
    public class ParametryPolaczeniaKolektorDB : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// True while controls are filled from an existing connection string. It stops the
        /// server-change handler from reloading the database list and replacing the saved catalog.
        /// </summary>
        private bool bLadowanie = false;
        private bool bZmianPodmiotu = false;

         /// <summary>
         /// With no string given, both drop-downs start empty until the user presses a refresh
         /// button or types a value.
         /// </summary>
         public ParametryPolaczeniaKolektorDB()
        {
            InitializeComponent();
        }
         /// <summary>
         /// InitializeComponent must run first because it creates the controls and attaches their
         /// event handlers. Those handlers then fire while the controls are being filled, which is
         /// why bLadowanie exists.
         /// </summary>
         public ParametryPolaczeniaKolektorDB(string sConnString)
        {
            InitializeComponent();
            // The stored string is encrypted, so it is decrypted before it is split into control
            // values.
            UstawKontrolkiSQL(Pomocne.Deszyfrujv2(sConnString));
        }
         /// <summary>
         /// Reading it twice gives a string for the control state at each moment, so changes made
         /// after the first read are picked up.
         /// </summary>
         public string Get_Connection
        {
            // Built from the current control values each time it is read, then encrypted. Read it
            // only after the dialog closes with OK.
            get { return Pomocne.Szyfrujv2(ZrobConnStringKolektorDB()); }
        }
         
        /// <summary>
        /// Ustawia informacje o serwerze, bazie danych itd. na podstawie podanego connectionstring
        /// </summary>
        /// <param name="sConnString">String to connect to SQL server</param>
        private void UstawKontrolkiSQL(string sConnString)
        {
            // An exception partway through leaves the fields filled so far in place. The finally
            // block still selects whatever server and database items were added.
            try
            {
                // Set before any Items.Add or SelectedIndex change, because those raise
                // SelectedIndexChanged on the server list.
                bLadowanie = true;
                string[] stringSeparators = new string[] { ";" };
                string[] result;
                // Entries are split on ";" only. Each value is everything after the first "=", so
                // "Password=a=b" gives "a=b".
                result = sConnString.Split(stringSeparators, StringSplitOptions.None);
                // Example: "Data Source=SRV;Initial Catalog=Kol;User ID=u;Password=p" adds SRV and
                // Kol as list items and sets the login to u and the password to p. An empty entry
                // after a trailing ";" matches no key and is skipped. Entries such as "Persist
                // Security Info=False" are also ignored.
                foreach (string sAttrib in result)
                {
                    // Keys are matched as substrings, in this order. An entry containing
                    // "Password" never reaches the later checks.
                    if (sAttrib.IndexOf("Password", 0) > -1)
                    {//Hasło połączenia
                        // IndexOf with a string argument is case-sensitive, so "password=" in
                        // lower case would not match this branch.
                        radUserSQLHaslo.Text = sAttrib.Substring(sAttrib.IndexOf("=", 0) + 1);
                    }
                    else if (sAttrib.IndexOf("Integrated Security", 0) > -1)
                    {//Flaga logowania
                        // A true value (SSPI, True, Yes) ticks the box. Any other value clears
                        // the login fields.
                        if (Array.IndexOf(new[] { "SSPI", "TRUE", "YES" }, sAttrib.Substring(sAttrib.IndexOf("=", 0) + 1).Trim().ToUpperInvariant()) > -1)
                            radAutentykacja.Checked = true;
                        else
                        {
                            // Setting Checked raises radCBautentykacja_CheckStateChanged when the
                            // state actually changes. That handler also updates the password
                            // field, which the next line does not touch.
                            radAutentykacja.Checked = false;
                            radUserSQL.Text = "";
                            radUserSQLHaslo.Text = "";
                        }
                        radUserSQL.Enabled = !radAutentykacja.Checked;
                    }
                    else if (sAttrib.IndexOf("User ID", 0) > -1)
                    {//Login połączenia
                        radUserSQL.Text = sAttrib.Substring(sAttrib.IndexOf("=", 0) + 1);
                    }
                    else if (sAttrib.IndexOf("Initial Catalog", 0) > -1)
                    {//database
                        // The saved catalog becomes the only list item until the list is reloaded.
                        radBazyDanych.Items.Add(sAttrib.Substring(sAttrib.IndexOf("=", 0) + 1));
                    }
                    else if (sAttrib.IndexOf("Data Source", 0) > -1)
                    {//Serwer
                        // The list is empty after InitializeComponent, so this server becomes item
                        // 0, which the finally block selects.
                        radSerwerSQL.Items.Add(sAttrib.Substring(sAttrib.IndexOf("=", 0) + 1));
                    }
                }
            }
            catch
            { }
            finally
            {
                // Selecting index 0 shows the saved server and database, when the string named
                // them. This runs while bLadowanie is still true, so no reload is triggered. The
                // flag is cleared only afterwards.
                if (radSerwerSQL.Items.Count > 0)
                    radSerwerSQL.SelectedIndex = 0;
                if (radBazyDanych.Items.Count > 0)
                    radBazyDanych.SelectedIndex = 0;
                bLadowanie = false;
            }
        }
         /// <summary>
         /// Fills the server list from a network broadcast and can take several seconds. The button
         /// image gives visible feedback while it runs.
         /// </summary>
         private void LoadServers()
        {
            //Pobranie listy serwerów SQL
            try
            {
                // The wait cursor and image swap are undone in the finally block, whether or not
                // enumeration succeeds.
                Cursor.Current = Cursors.WaitCursor;
                this.radBTNrefreshDB.Image = DlaNexo.Properties.Resources.loading;
                // Forces a repaint so the loading image shows before the blocking enumeration
                // starts.
                this.radBTNrefreshDB.Refresh();

                radSerwerSQL.Items.Clear();
                // Databases from the previous server no longer apply, so they are cleared along
                // with the servers.
                this.radBazyDanych.Items.Clear();
                // The returned table has one row per responding instance, with ServerName and
                // InstanceName columns. This is the blocking network call.
                DataTable dtResult = SqlDataSourceEnumerator.Instance.GetDataSources();
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    // Items take the form "server\instance", or "server" for a default instance.
                    radSerwerSQL.Items.Add(dtResult.Rows[i]["ServerName"] + (Convert.ToString(dtResult.Rows[i]["InstanceName"]).Length > 0 ? @"\" + dtResult.Rows[i]["InstanceName"] : ""));
                }
                // bLadowanie is false here, so this selection triggers LoadDatabase for the first
                // server found.
                radSerwerSQL.SelectedIndex = 0;
            }
            catch (Exception)
            {
                // On failure, or with no servers found, the lists stay empty and the user is told.
                // The finally block still restores the button image and cursor.
                RadMessageBox.Show(this, "Nie znaleziono serwerów SQL.", "Serwery SQL", MessageBoxButtons.OK, RadMessageIcon.Info);
            }
            finally
            {
                this.radBTNrefreshDB.Image = DlaNexo.Properties.Resources.refresh_icon;
                Cursor.Current = Cursors.Default;
            }
        }
         /// <summary>
         /// Replaces the database list with the online databases on the current server, using the
         /// current login settings.
         /// </summary>
         private void LoadDatabase()
        {
            // Called from the server selection handler, the database refresh button and a
            // successful server test. It always uses the server text and login that are current at
            // the moment of the call.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                radBazyDanych.Items.Clear();
                using (SqlCommand firstCommand = new SqlCommand())
                {
                    // An empty catalog connects to the login's default database, which is enough
                    // to query master.
                    using (SqlConnection con = new SqlConnection(ZrobTestConnString("")))
                    {
                        con.Open();
                        // Only ONLINE databases are listed, so offline, restoring or suspect ones
                        // cannot be chosen.
                        using (SqlCommand cmd = new SqlCommand("SELECT name FROM master.dbo.sysdatabases WHERE databasepropertyex( name, 'status' ) = 'ONLINE'", con))
                        {
                            using (SqlDataReader sqlReader = cmd.ExecuteReader())
                            {
                                while (sqlReader.Read())
                                {
                                    // Names are added in the order the reader returns them, so
                                    // item 0, selected below, is the first row returned.
                                    string sBazaSprawdzana = sqlReader["name"].ToString();
                                    radBazyDanych.Items.Add(sBazaSprawdzana);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Connection or query errors leave the list empty, with the error shown.
                RadMessageBox.Show(this, "Nie można pobrać listy baz danych, ponieważ: \n\n" + ex.Message, "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                // The first database is selected only when at least one was found. This avoids an
                // out-of-range index on an empty list.
                if (radBazyDanych.Items.Count > 0)
                    radBazyDanych.SelectedIndex = 0;
            }
            // Reset after the finally block, so the cursor is restored on both the success path
            // and the error path.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Builds the string that is returned to the caller, from the typed server and database
        /// text.
        /// </summary>
        private string ZrobConnStringKolektorDB()
        {
            // Example: Windows login, database "Kol" and server "SRV" give "Integrated
            // Security=SSPI;Persist Security Info=False;Initial Catalog=Kol;Data Source=SRV".
            // UstawKontrolkiSQL parses this back to the same control state.
            string sConnString = "";
            if (radAutentykacja.Checked)
            {
                // Windows login uses Persist Security Info=False. The SQL login below uses True,
                // which keeps the password readable from ConnectionString after the connection
                // opens.
                sConnString = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "Integrated Security=SSPI;Persist Security Info=False;" +
                    "Initial Catalog={0};" +
                    "Data Source={1}"
                    , radBazyDanych.Text, radSerwerSQL.Text);
            }
            else
            {
                // Values go in exactly as typed. A ";" inside the login, password or server text
                // would split the entry when UstawKontrolkiSQL reads the string back.
                sConnString = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "Persist Security Info=True;" +
                    "User ID={0};"+
                    "Password={1};" +
                    "Initial Catalog={2};" +
                    "Data Source={3}"
                    ,radUserSQL.Text,radUserSQLHaslo.Text, radBazyDanych.Text, radSerwerSQL.Text);
            }
            return sConnString;
        }
         
        /// <summary>
        /// Same format as ZrobConnStringKolektorDB, but the catalog is supplied by the caller.
        /// </summary>
        private string ZrobDBConnString(string strDatabase)
        {
            // Used by both test links, so a test checks the same format that Get_Connection
            // returns, differing only in the catalog.
            string sConnString = "";
            if (radAutentykacja.Checked)
            {
                sConnString = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "Integrated Security=SSPI;Persist Security Info=False;" +
                    "Initial Catalog={0};" +
                    "Data Source={1}"
                    ,strDatabase , radSerwerSQL.Text);
            }
            else
            {
                sConnString = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "Persist Security Info=True;" +
                    "User ID={0};"+
                    "Password={1};" +
                    "Initial Catalog={2};" +
                    "Data Source={3}"
                    ,radUserSQL.Text,radUserSQLHaslo.Text, strDatabase, radSerwerSQL.Text);
            }
            return sConnString;
        }
         /// <summary>
         /// Used only by LoadDatabase. Under Windows login it leaves out Persist Security Info,
         /// which the other two builders include.
         /// </summary>
         private string ZrobTestConnString(string strDatabase)
        {
            string sConnString = "";
            if (radAutentykacja.Checked)
            {
                // "True" and "SSPI" are equivalent values for Integrated Security in SqlClient.
                sConnString = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "Integrated Security=True;" +
                    "Initial Catalog={0};" +
                    "Data Source={1}"
                    , strDatabase, radSerwerSQL.Text);
            }
            else
            {
                sConnString = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "Persist Security Info=True;" +
                    "User ID={0};"+
                    "Password={1};" +
                    "Initial Catalog={2};" +
                    "Data Source={3}"
                    , radUserSQL.Text, radUserSQLHaslo.Text, strDatabase, radSerwerSQL.Text);
            }
            return sConnString;
        }
         /// <summary>
         /// Tests the server login without a database. On success it reloads the database list
         /// using the same credentials.
         /// </summary>
         private void radLBLtestSQL_Click(object sender, EventArgs e)
        {

            // Shows the wait cursor while the connection attempt blocks the UI thread.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (SqlConnection con = new SqlConnection())
                {
                    // The empty catalog makes this a check of server reachability and credentials
                    // only, independent of which database is selected.
                    con.ConnectionString = ZrobDBConnString("");
                    con.Open();

                    errorProviderPolaczenieSQL.Dispose();
                    errorProviderPolaczenieSQL.Icon = DlaNexo.Properties.Resources._16_ok;
                    // The same ErrorProvider reports both outcomes. Swapping its Icon turns the
                    // error mark into a success mark beside the link.
                    errorProviderPolaczenieSQL.SetError(radLBLtestSQL, "Połączenie do serwera SQL zakończone sukcesem!");
                    con.Close();
                    // Runs only after a successful Open, so a failed login does not trigger a
                    // second failing connection.
                    LoadDatabase();
                }
            }
            catch (Exception ex)
            {
                // The exception text from Open, such as a login failure or an unreachable server,
                // is appended to the message shown on hover.
                errorProviderPolaczenieSQL.Icon = DlaNexo.Properties.Resources._16_not_ok;
                errorProviderPolaczenieSQL.SetError(radLBLtestSQL, "Błąd połączenia ..." + ex.Message);
            }
            Cursor.Current = Cursors.Default;

        }

         /// <summary>
         /// Also fires when UstawKontrolkiSQL sets Checked from a saved string, so the fields match
         /// the loaded login mode.
         /// </summary>
         private void radCBautentykacja_CheckStateChanged(object sender, EventArgs e)
        {
            // Both login fields follow the checkbox, so they cannot be edited under Windows login.
            radUserSQL.Enabled = !radAutentykacja.Checked;
            radUserSQLHaslo.Enabled = !radAutentykacja.Checked;
        }

        /// <summary>
        /// Also reached by pressing Enter, because the designer sets this button as AcceptButton.
        /// </summary>
        private void radBTNzapisz_Click(object sender, EventArgs e)
        {
            // The caller reads Get_Connection only when the result is OK. Cancel returns no
            // connection string.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Escape reaches the same result through CancelButton, and the button's own DialogResult
        /// is set to Cancel as well.
        /// </summary>
        private void radBTNanuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void radDDLpodmioty_Enter(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Also fires when LoadServers selects the first server, which chains a database load onto
        /// a server refresh.
        /// </summary>
        private void radDDLserwerSQL_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Ignored while UstawKontrolkiSQL is filling the controls, so the saved database is
            // not replaced.
            if (!bLadowanie)
                LoadDatabase();
        }

        private void radBTNrefreshDB_Click(object sender, EventArgs e)
        {
            LoadServers();
        }

        /// <summary>
        /// Reloads the database list using the server text currently shown, including text the user
        /// typed rather than picked.
        /// </summary>
        private void radBTNrefreshPodmioty_Click(object sender, EventArgs e)
        {
            LoadDatabase();
        }

        private void radPodmioty_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            bZmianPodmiotu = true;
        }

        /// <summary>
        /// Tests the login against the selected database, which also checks that this login has
        /// access to it.
        /// </summary>
        private void radLBLtestDB_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (SqlConnection con = new SqlConnection())
                {
                    // Formatting with "{0}" yields the drop-down text unchanged. The catalog is
                    // therefore whatever the list shows, picked or typed.
                    con.ConnectionString = ZrobDBConnString(String.Format("{0}", radBazyDanych.Text));
                    con.Open();

                    // Uses a separate ErrorProvider from the server test, so each link keeps its
                    // own status mark.
                    errorProviderPolaczenieKolektorDB.Dispose();
                    errorProviderPolaczenieKolektorDB.Icon = DlaNexo.Properties.Resources._16_ok;
                    errorProviderPolaczenieKolektorDB.SetError(radLBLtestDB, "Połączenie do bazy danych serwera SQL zakończone sukcesem!");
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                errorProviderPolaczenieKolektorDB.Icon = DlaNexo.Properties.Resources._16_not_ok;
                errorProviderPolaczenieKolektorDB.SetError(radLBLtestDB, "Błąd połączenia ..." + ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Holds the two ErrorProviders, which are created with this container, so disposing it
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, then lets the base form
        /// release its controls.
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
        /// Creates the controls, lays them out and attaches the handlers. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs keep property changes from causing repeated layout
        /// passes while the controls are set up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametryPolaczeniaKolektorDB));
            this.radBTNanuluj = new Telerik.WinControls.UI.RadButton();
            this.radBTNzapisz = new Telerik.WinControls.UI.RadButton();
            this.errorProviderPolaczenieSQL = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderPolaczenieKolektorDB = new System.Windows.Forms.ErrorProvider(this.components);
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
            this.radLBLtestDB = new Telerik.WinControls.UI.RadLabel();
            this.radBTNrefreshPodmioty = new Telerik.WinControls.UI.RadButton();
            this.radBazyDanych = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNanuluj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNzapisz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPolaczenieSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPolaczenieKolektorDB)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.radLBLtestDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNrefreshPodmioty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBazyDanych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radBTNanuluj
            // 
            this.radBTNanuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radBTNanuluj.Location = new System.Drawing.Point(195, 296);
            this.radBTNanuluj.Name = "radBTNanuluj";
            this.radBTNanuluj.Size = new System.Drawing.Size(80, 24);
            this.radBTNanuluj.TabIndex = 7;
            this.radBTNanuluj.Text = "Anuluj";
            this.radBTNanuluj.Click += new System.EventHandler(this.radBTNanuluj_Click);
            // 
            // radBTNzapisz
            // 
            this.radBTNzapisz.Location = new System.Drawing.Point(280, 296);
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
            // errorProviderPolaczenieKolektorDB
            // 
            this.errorProviderPolaczenieKolektorDB.ContainerControl = this;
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
            this.radBTNrefreshDB.Image = DlaNexo.Properties.Resources.refresh_icon;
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
            this.radGroupBox2.Controls.Add(this.radLBLtestDB);
            this.radGroupBox2.Controls.Add(this.radBTNrefreshPodmioty);
            this.radGroupBox2.Controls.Add(this.radBazyDanych);
            this.radGroupBox2.Controls.Add(this.radLabel8);
            this.radGroupBox2.HeaderText = "Informacje o bazie danych";
            this.radGroupBox2.Location = new System.Drawing.Point(10, 210);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(350, 80);
            this.radGroupBox2.TabIndex = 7;
            this.radGroupBox2.Text = "Informacje o bazie danych";
            // 
            // radLBLtestDB
            // 
            this.radLBLtestDB.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline);
            this.radLBLtestDB.ForeColor = System.Drawing.Color.SteelBlue;
            this.radLBLtestDB.Location = new System.Drawing.Point(10, 57);
            this.radLBLtestDB.Name = "radLBLtestDB";
            this.radLBLtestDB.Size = new System.Drawing.Size(146, 18);
            this.radLBLtestDB.TabIndex = 9;
            this.radLBLtestDB.Text = "Sprawdź logowanie do bazy";
            this.radLBLtestDB.Click += new System.EventHandler(this.radLBLtestDB_Click);
            // 
            // radBTNrefreshPodmioty
            // 
            this.radBTNrefreshPodmioty.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.radBTNrefreshPodmioty.Font = new System.Drawing.Font("Webdings", 8.25F);
            this.radBTNrefreshPodmioty.Image = DlaNexo.Properties.Resources.refresh_icon;
            this.radBTNrefreshPodmioty.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radBTNrefreshPodmioty.Location = new System.Drawing.Point(312, 28);
            this.radBTNrefreshPodmioty.Name = "radBTNrefreshPodmioty";
            this.radBTNrefreshPodmioty.Size = new System.Drawing.Size(19, 21);
            this.radBTNrefreshPodmioty.TabIndex = 7;
            this.radBTNrefreshPodmioty.Text = " ";
            this.radBTNrefreshPodmioty.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radBTNrefreshPodmioty.Click += new System.EventHandler(this.radBTNrefreshPodmioty_Click);
            // 
            // radBazyDanych
            // 
            this.radBazyDanych.Location = new System.Drawing.Point(120, 28);
            this.radBazyDanych.Name = "radBazyDanych";
            this.radBazyDanych.Size = new System.Drawing.Size(190, 20);
            this.radBazyDanych.TabIndex = 8;
            this.radBazyDanych.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radPodmioty_SelectedIndexChanged);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(32, 28);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(82, 18);
            this.radLabel8.TabIndex = 0;
            this.radLabel8.Text = "Baza kolektora:";
            // 
            // ParametryPolaczeniaKolektorDB
            // 
            this.AcceptButton = this.radBTNzapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.radBTNanuluj;
            this.ClientSize = new System.Drawing.Size(372, 330);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.radBTNzapisz);
            this.Controls.Add(this.radBTNanuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParametryPolaczeniaKolektorDB";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry połączenia SQL do KolektorDB";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.radBTNanuluj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNzapisz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPolaczenieSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPolaczenieKolektorDB)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.radLBLtestDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBTNrefreshPodmioty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBazyDanych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadButton radBTNanuluj;
        private Telerik.WinControls.UI.RadButton radBTNzapisz;
        /// <summary>
        /// Shows the server test result next to radLBLtestSQL.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProviderPolaczenieSQL;
        /// <summary>
        /// Shows the database test result next to radLBLtestDB.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProviderPolaczenieKolektorDB;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadButton radBTNrefreshDB;
        private Telerik.WinControls.UI.RadLabel radLBLtestSQL;
        /// <summary>
        /// Masked with '*'. It is read only when the Windows login box is unchecked.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox radUserSQLHaslo;
        private Telerik.WinControls.UI.RadTextBox radUserSQL;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        /// <summary>
        /// Chooses between the Integrated Security and the User ID/Password branch in every
        /// connection string builder.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox radAutentykacja;
        /// <summary>
        /// Its Text, not only the selected item, supplies Data Source for every connection string.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radSerwerSQL;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadButton radBTNrefreshPodmioty;
        /// <summary>
        /// Its Text supplies Initial Catalog for Get_Connection and for the database test.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radBazyDanych;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLBLtestDB;
    }
}
