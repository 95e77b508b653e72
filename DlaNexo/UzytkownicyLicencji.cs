/*
 * Runs a dialog where users are moved between an available list and a selected list, with the
 * number selected capped by a licence count. Load parses the incoming selection string into
 * integer IDs, then queries two DataTables (users outside and inside that set) and binds them to
 * the two list controls. The single and bulk move buttons copy rows between the tables, delete
 * them from the source and rebind both lists. Zapisz rebuilds the selection string from tbWybrani,
 * saves window size and location, and closes with OK so the caller can read WybraneID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;

namespace DlaNexo
{
    public partial class UzytkownicyLicencji : RadForm
    {
        /// <summary>
        /// Both tables are filled in Load and share the columns id_usera and Nazwa, which the list
        /// controls use as ValueMember and DisplayMember.
        /// </summary>
        DataTable tbDostepni, tbWybrani;

        /// <summary>
        /// Holds the selection as IDs each followed by '|', for example "5|9|". It is the value
        /// passed in until Zapisz replaces it.
        /// </summary>
        public string WybraneID
        {
            get { return sWybrane; }
        }

        string sWybrane = "",
            sSQLConn;
        /// <summary>
        /// Upper bound on rows in tbWybrani, enforced by the single and bulk add buttons only.
        /// </summary>
        int iIleLicencji = 0;

        public UzytkownicyLicencji(string sSQLCon, string sWybrane, int iIleLic, string sModul)
        {
            InitializeComponent();

            sSQLConn = sSQLCon;
            this.sWybrane = sWybrane;
            iIleLicencji = iIleLic;

            // Appends the module name to the designer title.
            this.Text = string.Format("{0} {1}", this.Text, sModul);
        }

        private void radBtnZapisz_Click(object sender, EventArgs e)
        {
            // Each ID gets a trailing '|', so IDs 5 and 9 give "5|9|" and an empty selection gives
            // "". Load relies on that trailing separator when it strips the last character.
            sWybrane = "";
            for (int i = 0; i < tbWybrani.Rows.Count; i++)
            {
                sWybrane += string.Format("{0}|", tbWybrani.Rows[i]["id_usera"]);
            }

            DlaNexo.Properties.Settings.Default.frmUzytkownicyLicecnji_Size = this.Size;
            DlaNexo.Properties.Settings.Default.frmUzytkownicyLicecnji_Location = this.Location;
            DlaNexo.Properties.Settings.Default.Save();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Shows free licences, for example 5 licences with 3 selected gives "Pozostało: 2". It
        /// goes negative if the incoming selection already held more IDs than the limit.
        /// </summary>
        private void IleZostalo()
        {
            radLblOpis.Text = string.Format("Pozostało: {0}", iIleLicencji - tbWybrani.Rows.Count);
        }

        private void radBtnAdd_Click(object sender, EventArgs e)
        {
            if (radLCDostepni.SelectedIndex > -1)
            {
                // When the limit is reached the click does nothing and shows no message.
                if (tbWybrani.Rows.Count < iIleLicencji)
                {
                    DataRow drNew = tbWybrani.NewRow();
                    drNew["id_usera"] = radLCDostepni.SelectedValue;
                    drNew["Nazwa"] = radLCDostepni.SelectedItems[0].Text;
                    tbWybrani.Rows.Add(drNew);

                    // Removes the first available row whose ID matches the moved item.
                    for (int i = 0; i < tbDostepni.Rows.Count; i++)
                    {
                        if (tbDostepni.Rows[i].RowState != DataRowState.Deleted)
                        {
                            if (Convert.ToInt32(tbDostepni.Rows[i]["id_usera"]) == Convert.ToInt32(radLCDostepni.SelectedValue))
                            {
                                tbDostepni.Rows[i].Delete();
                                break;
                            }
                        }
                    }

                    // AcceptChanges physically drops rows marked Deleted, so later Rows.Count and
                    // indexing see only live rows. Rebinding refreshes both lists.
                    tbWybrani.AcceptChanges();
                    tbDostepni.AcceptChanges();
                    radLCWybrani.DataSource = tbWybrani;
                    radLCDostepni.DataSource = tbDostepni;

                    IleZostalo();
                }
            }
        }

        /// <summary>
        /// Moving back has no limit, so only the selected-list check applies.
        /// </summary>
        private void radBtnDel_Click(object sender, EventArgs e)
        {
            if (radLCWybrani.SelectedIndex > -1)
            {
                DataRow drNew = tbDostepni.NewRow();
                drNew["id_usera"] = radLCWybrani.SelectedValue;
                drNew["Nazwa"] = radLCWybrani.SelectedItems[0].Text;
                tbDostepni.Rows.Add(drNew);

                for (int i = 0; i < tbWybrani.Rows.Count; i++)
                {
                    if (tbWybrani.Rows[i].RowState != DataRowState.Deleted)
                    {
                        if (Convert.ToInt32(tbWybrani.Rows[i]["id_usera"]) == Convert.ToInt32(radLCWybrani.SelectedValue))
                        {
                            tbWybrani.Rows[i].Delete();
                            break;
                        }
                    }
                }

                tbWybrani.AcceptChanges();
                tbDostepni.AcceptChanges();
                radLCWybrani.DataSource = tbWybrani;
                radLCDostepni.DataSource = tbDostepni;

                IleZostalo();
            }
        }

        private void radBtnAddAll_Click(object sender, EventArgs e)
        {
            // Free slots, for example 5 licences with 2 selected lets up to 3 rows move from the
            // top of the available list.
            int iIleRow = iIleLicencji - tbWybrani.Rows.Count;
            DataRow drNew;
            for (int i = 0; i < iIleRow && i < tbDostepni.Rows.Count; i++)
            {
                if (tbDostepni.Rows[i].RowState != DataRowState.Deleted)
                {
                    drNew = tbWybrani.NewRow();
                    drNew["id_usera"] = tbDostepni.Rows[i]["id_usera"];
                    drNew["Nazwa"] = tbDostepni.Rows[i]["Nazwa"];
                    tbWybrani.Rows.Add(drNew);

                    // Accepted rows are only marked Deleted here and stay in Rows until
                    // AcceptChanges, so index i keeps pointing at the right row.
                    tbDostepni.Rows[i].Delete();
                }
            }

            tbWybrani.AcceptChanges();
            tbDostepni.AcceptChanges();
            radLCWybrani.DataSource = tbWybrani;
            radLCDostepni.DataSource = tbDostepni;

            IleZostalo();
        }

        private void radBtnDelAll_Click(object sender, EventArgs e)
        {
            // All selected rows move back and the count is taken once. Delete only marks rows, so
            // the count and indexes stay valid inside the loop.
            int iIleRow = tbWybrani.Rows.Count;
            DataRow drNew;
            for (int i = 0; i < iIleRow; i++)
            {
                if (tbWybrani.Rows[i].RowState != DataRowState.Deleted)
                {
                    drNew = tbDostepni.NewRow();
                    drNew["id_usera"] = tbWybrani.Rows[i]["id_usera"];
                    drNew["Nazwa"] = tbWybrani.Rows[i]["Nazwa"];
                    tbDostepni.Rows.Add(drNew);

                    tbWybrani.Rows[i].Delete();
                }
            }

            tbWybrani.AcceptChanges();
            tbDostepni.AcceptChanges();
            radLCWybrani.DataSource = tbWybrani;
            radLCDostepni.DataSource = tbDostepni;

            IleZostalo();
        }

        private void UzytkownicyLicencji_Load(object sender, EventArgs e)
        {
            string sIDLst = "";
            if (sWybrane.Length > 0)
            {
                // Drops the trailing '|' the selection string ends with.
                sIDLst = sWybrane.Substring(0, sWybrane.Length - 1);
            }
            // Only tokens that parse as integers reach the SQL IN lists, for example "12|x|7|"
            // becomes "12,x,7" and then "12,7".
            sIDLst = sIDLst.Replace('|', ',');
            sIDLst = string.Join(",", sIDLst.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => { int id; return int.TryParse(s.Trim(), out id) ? id.ToString() : null; })
                .Where(s => s != null));

            // Available users are those not in the recycle bin and not already selected. With no
            // IDs, no extra filter is added.
            string SQL = string.Format(@"
SELECT Osoba_Id AS [id_usera], Nazwa AS [Nazwa] FROM ModelDanychContainer.Uzytkownicy WHERE IsInRecycleBin = 0
--SELECT uz_id AS id_usera, uz_Imie+' '+uz_Nazwisko AS [Nazwa] FROM pd_Uzytkownik 
--WHERE uz_Status = 1 
{0}", sIDLst.Length > 0 ? string.Format("AND Osoba_Id NOT IN({0})", sIDLst) : "");
            tbDostepni = Result(SQL, null, sSQLConn);
            radLCDostepni.DataSource = tbDostepni;

            // With no IDs, IN(-1) returns an empty table that still has both columns, which the
            // add buttons need for NewRow.
            string SQLWybrane = string.Format(@"
SELECT Osoba_Id AS [id_usera], Nazwa AS [Nazwa] FROM ModelDanychContainer.Uzytkownicy WHERE IsInRecycleBin = 0
--SELECT uz_id AS id_usera, uz_Imie+' '+uz_Nazwisko AS [Nazwa] FROM pd_Uzytkownik 
--WHERE uz_Status = 1 
{0}", sIDLst.Length > 0 ? string.Format("AND Osoba_Id IN({0})", sIDLst) : "AND Osoba_Id IN(-1)");
            tbWybrani = Result(SQLWybrane, null, sSQLConn);
            radLCWybrani.DataSource = tbWybrani;

            IleZostalo();

            // Restores the size and location saved by Zapisz. This works because StartPosition is
            // Manual.
            this.Size = DlaNexo.Properties.Settings.Default.frmUzytkownicyLicecnji_Size;
            this.Location = DlaNexo.Properties.Settings.Default.frmUzytkownicyLicecnji_Location;
        }

        /// <summary>
        /// Opens a new connection for each call. A timeout of 0 means no time limit, and bCzySP
        /// runs the text as a stored procedure. On any exception the error is shown in a message
        /// box and the table is returned as it stands, with no rows if the failure came before
        /// reading.
        /// </summary>
        public static DataTable Result(string query, SqlParameter[] parameters, string connectionString, bool bCzySP = false)
        {
            var result = new DataTable();
            try
            {
                using (var connection = new SqlConnection(connectionString)) {
                    connection.Open();
                    using (var command = connection.CreateCommand()) {
                        command.CommandTimeout = 0;
                        command.CommandText = query;
                        command.CommandType = bCzySP ? System.Data.CommandType.StoredProcedure : System.Data.CommandType.Text;
                        if (parameters != null) {
                            command.Parameters.AddRange(parameters);
                        }

                        using (var reader = command.ExecuteReader())
                            result.Load(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
            }
            return result;
        }

    }
}
