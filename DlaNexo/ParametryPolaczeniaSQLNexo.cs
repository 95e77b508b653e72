/*
 * Lets the user choose a SQL Server, a login mode with its credentials, and a company database,
 * then returns the result as a connection string passed through Pomocne.Szyfrujv2. A saved string
 * passed to the constructor goes through Pomocne.Deszyfrujv2 and is split back into the controls.
 * The refresh buttons fill the server list by network enumeration. They fill the company list by
 * probing each online database on the chosen server for an InsLauncher.InstalledProducts row named
 * "Nexo". Three builder methods read the controls at the moment they run, so every query uses what
 * is currently on screen. The bLadowanie flag stops the server selection from reloading companies
 * while a saved string is being restored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace DlaNexo
{
    public partial class ParametryPolaczeniaSQLNexo : RadForm
    {
        // KONSTRUKTORY
        public ParametryPolaczeniaSQLNexo()
        {
            // Both lists start empty here and fill only through the refresh buttons, the test link
            // or a server selection.
            InitializeComponent();
        }
        public ParametryPolaczeniaSQLNexo(string sConnString)
        {
            InitializeComponent();

            // The controls are filled from the string as it comes back from Pomocne.Deszyfrujv2,
            // before the form is shown.
            UstawKontrolkiSQL(Pomocne.Deszyfrujv2(sConnString));
        }



        //zmienne
        bool bLadowanie = false;
        /// <summary>
        /// Set by every company selection change, including the automatic selection of the first
        /// entry after a load. Cleared only after a successful binaries copy.
        /// </summary>
        bool bZmianPodmiotu = false;

        //właściwości:
        //Zapisany connection string
        public string Get_Connection
        {
            get
            {
                // Built fresh on every read from the current controls. For example, Windows login,
                // company "Firma" and server "SRV" give "Integrated Security=SSPI;Persist Security
                // Info=False;Initial Catalog=Nexo_Firma;Data Source=SRV" before Pomocne.Szyfrujv2
                // is applied.
                return Pomocne.Szyfrujv2(ZrobConnStringNexo());
            }
        }

        #region Metody

            //2012-06-21 ustawia kontrolki na podstawie connection string przekazanego do konstruktora okna:
            private void UstawKontrolkiSQL(string sConnString)
            {
                try
                {
                    // Raised before any list is touched, so that the selections made in finally do
                    // not trigger LoadDatabase.
                    bLadowanie = true;
                    // Each part is expected as Key=Value, and the value is everything after the
                    // first '='. "Password=a=b" therefore yields "a=b". An empty part matches no
                    // key and is ignored.
                    string[] connParam = sConnString.Split(new char[] { ';' });
                    foreach (string conn in connParam)
                    {
                        // Keys are matched by case-sensitive substring, in this order. The first
                        // branch that matches handles the part.
                        if (conn.IndexOf("Password", 0) > -1)
                        {
                            radUserSQLHaslo.Text = conn.Substring(conn.IndexOf("=", 0) + 1);
                        }
                        else if (conn.IndexOf("Integrated Security", 0) > -1)
                        {
                            // A true value (SSPI, True, Yes) selects Windows login. Any other
                            // value clears the login fields.
                            if (Array.IndexOf(new[] { "SSPI", "TRUE", "YES" }, conn.Substring(conn.IndexOf("=", 0) + 1).Trim().ToUpperInvariant()) > -1)
                            {
                                radAutentykacja.Checked = true;
                            }
                            else
                            {
                                radAutentykacja.Checked = false;
                                radUserSQL.Text = "";
                                radUserSQLHaslo.Text = "";
                            }

                            // Setting Checked also raises CheckStateChanged, whose handler sets
                            // both credential boxes.
                            radUserSQL.Enabled = !radAutentykacja.Checked;
                        }
                        else if (conn.IndexOf("User ID", 0) > -1)
                        {
                            radUserSQL.Text = conn.Substring(conn.IndexOf("=", 0) + 1);
                        }
                        else if (conn.IndexOf("Initial Catalog", 0) > -1)
                        {
                            // The prefix is stripped for display, so "Initial Catalog=Nexo_Firma"
                            // shows as "Firma". ZrobConnStringNexo adds the prefix back.
                            radPodmioty.Items.Add(conn.Substring(conn.IndexOf("=", 0) + 1).Replace("Nexo_", ""));
                        }
                        else if (conn.IndexOf("Data Source", 0) > -1)
                        {
                            // The restored server becomes the only entry, so no enumeration is
                            // needed to reopen a saved setup.
                            radSerwerSQL.Items.Add(conn.Substring(conn.IndexOf("=", 0) + 1));
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    // These selections run while bLadowanie is still true. Otherwise the server
                    // selection would fire LoadDatabase, which clears the restored company. A string
                    // without a server or company leaves its list empty and unselected.
                    if (radSerwerSQL.Items.Count > 0)
                        radSerwerSQL.SelectedIndex = 0;
                    if (radPodmioty.Items.Count > 0)
                        radPodmioty.SelectedIndex = 0;
                    bLadowanie = false;
                }
            }

            private void LoadServers()
            {
                try
                {
                    // Refresh repaints the button with the loading image at once, because the
                    // enumeration below blocks the UI thread.
                    Cursor.Current = Cursors.WaitCursor;
                    radBTNrefreshDB.Image = Properties.Resources.loading;
                    radBTNrefreshDB.Refresh();
                    // The company list is cleared too, since its entries belong to the previously
                    // chosen server.
                    radSerwerSQL.Items.Clear();
                    radPodmioty.Items.Clear();

                    // A blocking network enumeration that returns a table with ServerName and
                    // InstanceName columns.
                    DataTable sqlServerList = System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources();
                    for(int i=0; i<sqlServerList.Rows.Count; i++)
                    {
                        // A named instance is joined with a backslash, so "SRV" and "SQL" give
                        // "SRV\SQL". A null or empty InstanceName converts to "" and leaves just
                        // "SRV".
                        radSerwerSQL.Items.Add(sqlServerList.Rows[i]["ServerName"] + (Convert.ToString(sqlServerList.Rows[i]["InstanceName"]).Length > 0 ? @"\" + sqlServerList.Rows[i]["InstanceName"] : ""));
                    }
                    // bLadowanie is false here, so this selection fires LoadDatabase and the
                    // companies of the first server load straight away.
                    radSerwerSQL.SelectedIndex = 0;
                }
                catch (Exception)
                {
                    // With no servers found the selection above throws too.
                    RadMessageBox.Show(this, "Nie znaleziono serwerów SQL.", "Serwery SQL", MessageBoxButtons.OK, RadMessageIcon.Info);
                }
                finally
                {
                    // Runs on success and on failure, so the button never stays showing the
                    // loading image.
                    radBTNrefreshDB.Image = Properties.Resources.refresh_icon;
                    Cursor.Current = Cursors.Default;
                }
            }

            private void LoadDatabase()
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Cleared first, so after a failure the list holds only the entries added
                    // before the error.
                    radPodmioty.Items.Clear();

                    // An empty database name opens the server's default database, which is enough
                    // to read master.
                    using (SqlConnection sqlConnection = new SqlConnection(ZrobDBConnString("")))
                    {
                        sqlConnection.Open();

                        // Only databases whose status is ONLINE are probed.
                        using (SqlCommand cmdDataBases = new SqlCommand("SELECT name FROM master.dbo.sysdatabases WHERE databasepropertyex( name, 'status' ) = 'ONLINE'", sqlConnection))
                        {
                            using (SqlDataReader drDataBases = cmdDataBases.ExecuteReader())
                            {
                                string dbName;
                                while (drDataBases.Read())
                                {
                                    dbName = drDataBases["name"].ToString();

                                    // Each candidate gets its own connection. ZrobTestConnString
                                    // differs from ZrobDBConnString only in the Windows-login
                                    // form.
                                    using (SqlConnection sqlConnection_1 = new SqlConnection(ZrobTestConnString(dbName)))
                                    {
                                        // A database the login cannot open, or one without
                                        // InsLauncher.InstalledProducts, throws here. The error is
                                        // swallowed, so that database is skipped and the loop goes on.
                                        try
                                        {
                                            sqlConnection_1.Open();
                                            using (SqlCommand cmd_1 = new SqlCommand("SELECT Name, VersionMajor, VersionMinor, VersionBuild, VersionRevision FROM InsLauncher.InstalledProducts", sqlConnection_1))
                                            {
                                                using (SqlDataReader dr = cmd_1.ExecuteReader())
                                                {
                                                    while (dr.Read())
                                                    {
                                                        // An exact, case-sensitive match on the product name
                                                        // marks the database as a company.
                                                        if ((string)dr["Name"] == "Nexo")
                                                        {
                                                            radPodmioty.Items.Add(dbName.Replace("Nexo_",""));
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
                    // Reached when the server itself cannot be opened or listed, for example an
                    // unreachable host or a rejected login.
                    RadMessageBox.Show(this, "Nie można pobrać listy podmiotów, ponieważ: \n\n" + ex.Message, "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
                finally
                {
                    // Selecting the first company also raises radPodmioty_SelectedIndexChanged,
                    // which sets bZmianPodmiotu.
                    if (radPodmioty.Items.Count > 0)
                        radPodmioty.SelectedIndex = 0;
                }

                Cursor.Current = Cursors.Default;
            }

            /// <summary>
            /// The company name gets the "Nexo_" prefix back. An empty company leaves "Initial
            /// Catalog=" empty, so the string then points at the login's default database.
            /// </summary>
            private string ZrobConnStringNexo()
            {
                string result = "";

                if (radAutentykacja.Checked)
                {
                    result = "Integrated Security=SSPI;" +
                        "Persist Security Info=False;" +
                        "Initial Catalog=" + (radPodmioty.Text.Length > 0 ? "Nexo_" + radPodmioty.Text : "") + ";" +
                        "Data Source=" + radSerwerSQL.Text;
                }
                else
                {
                    result = "Persist Security Info=True;" +
                        "User ID=" + radUserSQL.Text + ";" +
                        "Password=" + radUserSQLHaslo.Text + ";" +
                        "Initial Catalog=" + (radPodmioty.Text.Length > 0 ? "Nexo_" + radPodmioty.Text : "") + ";" +
                        "Data Source=" + radSerwerSQL.Text;
                }

                return result;
            }

            /// <summary>
            /// strDatabase is used as given, without a prefix. Callers pass "" to reach the
            /// server's default database.
            /// </summary>
            private string ZrobDBConnString(string strDatabase)
            {
                string result = "";

                if (radAutentykacja.Checked)
                {
                    result = "Integrated Security=SSPI;" +
                        "Persist Security Info=False;" +
                        "Initial Catalog=" + strDatabase + ";" +
                        "Data Source=" + radSerwerSQL.Text;
                }
                else
                {
                    result = "Persist Security Info=True;" +
                        "User ID=" + radUserSQL.Text + ";" +
                        "Password=" + radUserSQLHaslo.Text + ";" +
                        "Initial Catalog=" + strDatabase + ";" +
                        "Data Source=" + radSerwerSQL.Text;
                }
                return result;
            }

            /// <summary>
            /// With Windows login this uses "Integrated Security=True" and omits Persist Security
            /// Info. The SQL-login form is the same as in ZrobDBConnString.
            /// </summary>
            private string ZrobTestConnString(string strDatabase)
            {
                string result = "";

                if (radAutentykacja.Checked)
                {
                    result = "Integrated Security=True;" +
                        "Initial Catalog=" + strDatabase + ";" +
                        "Data Source=" + radSerwerSQL.Text;
                }
                else
                {
                    result = "Persist Security Info=True;" +
                        "User ID=" + radUserSQL.Text + ";" +
                        "Password=" + radUserSQLHaslo.Text + ";" +
                        "Initial Catalog=" + strDatabase + ";" +
                        "Data Source=" + radSerwerSQL.Text;
                }
                return result;
            }

        #endregion

        #region Eventy



            /// <summary>
            /// Tests the server-level connection and shows the outcome as an icon and tooltip next
            /// to the link. On success it reloads the company list.
            /// </summary>
            private void radLBLtestSQL_Click(object sender, EventArgs e)
            {
                Cursor.Current = Cursors.WaitCursor;

                //test połączenia
                try
                {
                    using (SqlConnection tConnection = new SqlConnection())
                    {
                        tConnection.ConnectionString = ZrobDBConnString("");
                        tConnection.Open();

                        errorProviderPolaczenieSQL.Dispose();
                        errorProviderPolaczenieSQL.Icon = Properties.Resources._16_ok;
                        errorProviderPolaczenieSQL.SetError(radLBLtestSQL, "Połączenie do serwera SQL zakończone sukcesem!");
                        tConnection.Close();

                        // LoadDatabase catches and reports its own errors, so the catch below only
                        // sees failures of the test connection itself.
                        LoadDatabase();
                    }
                }
                catch (Exception ex)
                {
                    errorProviderPolaczenieSQL.Icon = Properties.Resources._16_not_ok;
                    errorProviderPolaczenieSQL.SetError(radLBLtestSQL, "Błąd połączenia ..." + ex.Message);
                }

                Cursor.Current = Cursors.Default;
            }

            private void radCBautentykacja_CheckStateChanged(object sender, EventArgs e)
            {
                // The typed user name and password stay in the boxes while disabled. The builder
                // methods ignore them in Windows mode.
                radUserSQL.Enabled = !radAutentykacja.Checked;
                radUserSQLHaslo.Enabled = !radAutentykacja.Checked;
            }

            private void radBTNzapisz_Click(object sender, EventArgs e)
            {
                // The caller reads Get_Connection after the dialog returns OK. The values come
                // from the controls as they are at that point.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

            private void radBTNanuluj_Click(object sender, EventArgs e)
            {
                // Escape does the same, because this button is the form's CancelButton.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }

            private void radDDLpodmioty_Enter(object sender, EventArgs e)
            {
            }

            private void radDDLserwerSQL_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
            {
                // Skipped while UstawKontrolkiSQL is restoring a saved string.
                if(!bLadowanie)
                    LoadDatabase();
            }

            private void radBTNrefreshDB_Click(object sender, EventArgs e)
            {
                // Enumerates servers again and, through the selection, reloads companies for the
                // first one found.
                LoadServers();
            }

            private void radBTNrefreshPodmioty_Click(object sender, EventArgs e)
            {
                // Probes the databases of the currently selected server again, using the
                // credentials now in the boxes.
                LoadDatabase();
            }

            private void radLBPobierzDLL_Click(object sender, EventArgs e)
            {
                // A server-level string; the prefixed company database name is passed separately.
                string ConnectionString = ZrobDBConnString("");

                // A null result means no deployment was found, and the click then does nothing.
                string deploymentName = Pomocne.DajDeploymentName(radPodmioty.Text.Length > 0 ? "Nexo_" + radPodmioty.Text : "", ConnectionString);

                if (deploymentName != null)
                {
                    // The source is a Binaries folder under the per-user LocalApplicationData
                    // directory, named after the deployment.
                    string sourcePath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"InsERT\Deployments\Nexo\", deploymentName, "Binaries");
                    // The copy target is the folder holding the running assembly.
                    string targetPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    try
                    {
                        ProcessStartInfo proc = new ProcessStartInfo();

                        proc.WorkingDirectory = targetPath;
                        proc.FileName = "CopyDirectory.exe";
                        // Both paths are quoted, so spaces in them survive argument parsing.
                        proc.Arguments = string.Format("\"{0}\" \"{1}\" true",sourcePath,targetPath);
                        // The "runas" verb asks for elevation. If the user declines the prompt,
                        // Start throws and the catch below reports it.
                        proc.Verb = "runas";

                        using (Process proces = new Process())
                        {
                            proces.StartInfo = proc;

                            proces.Start();
                            // This blocks the dialog until the copy process exits. A non-zero exit
                            // code means the copy failed, which the catch below reports.
                            proces.WaitForExit();
                            if (proces.ExitCode != 0)
                                throw new Exception("CopyDirectory.exe zakończył działanie z kodem " + proces.ExitCode + ".");
                        }

                        RadMessageBox.Show(this, "Proces kopiowania zakończono.", "Dostosowanie DLL", MessageBoxButtons.OK, RadMessageIcon.Info);

                        // Cleared only once the copy has exited with code 0 and the success
                        // message has been shown.
                        bZmianPodmiotu = false;
                    }
                    catch (Exception ex)
                    {
                        RadMessageBox.Show(this, "Nie można dostosować, ponieważ: " + "\n\n"+ ex.Message, "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                    finally
                    {
                    }
                }
            }

            private void radPodmioty_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
            {
                // Any change of company, whether by the user or by a list load, marks the
                // selection as changed.
                bZmianPodmiotu = true;
            }
        #endregion


    }
}
