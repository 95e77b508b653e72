using PomocneRad;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using i_CaldeFen.Properties;

namespace i_CaldeFen
{
    /// <summary>
    /// Pasek profili listy produktów: wybór profilu (Settings.AktywnyProfil), dodanie, usunięcie,
    /// profil globalny (bez właściciela) oraz zapis układu siatki i filtrów w profilu.
    /// </summary>
    public partial class ctrlProfile : UserControl
    {
        private ctrlListaProduktowDoZD rodzic;
        /// <summary>
        /// Ustawiane na czas wypełniania listy, aby zmiany wyboru nie przeładowywały rodzica.
        /// </summary>
        private bool bLadowanie = false;

        public string ConnectionString { get; set; }
        public int id_usera { get; set; }

        public ctrlProfile()
        {
            InitializeComponent();
        }

        public void UstawRodzica(ctrlListaProduktowDoZD rodzic)
        {
            this.rodzic = rodzic;
        }

        public void UstawPrzyciski(Boolean bDodanieProfilu, Boolean bUsuniecieProfilu, Boolean bZmianGlobalnegoProfilu)
        {
            radBtnDodaj.Visible = bDodanieProfilu;
            radBtnUsun.Visible = bUsuniecieProfilu;
            radCBGlobalny.Enabled = bZmianGlobalnegoProfilu;
        }

        /// <summary>
        /// Profile globalne i profile użytkownika; wybrany jest aktywny, a gdy go nie ma - pierwszy,
        /// który staje się aktywnym.
        /// </summary>
        public void ZasilListe()
        {
            bLadowanie = true;
            try
            {
                using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(ConnectionString))
                {
                    var profile = _dc.__i_CaldeFen_Profiles.Where(z => z.id_wlasciciela == null || z.id_wlasciciela == id_usera).OrderBy(z => z.Nazwa).ToList();

                    radDDLProfile.Items.Clear();
                    profile.ForEach(z => radDDLProfile.Items.Add(new RadListDataItem(z.Nazwa, z.id_profilu)));

                    __i_CaldeFen_Profile aktywny = profile.FirstOrDefault(z => z.id_profilu == Settings.Default.AktywnyProfil) ?? profile.FirstOrDefault();
                    if (aktywny != null)
                    {
                        if (aktywny.id_profilu != Settings.Default.AktywnyProfil)
                        {
                            Settings.Default.AktywnyProfil = aktywny.id_profilu;
                            Settings.Default.Save();
                        }
                        PomocneDropDownList.UstawWybrany(ref radDDLProfile, aktywny.id_profilu);
                        radCBGlobalny.Checked = aktywny.id_wlasciciela == null;
                    }
                    // Ostatniego profilu nie można usunąć.
                    radBtnUsun.Enabled = profile.Count > 1;
                }
            }
            finally
            {
                bLadowanie = false;
            }
        }

        /// <summary>
        /// Po zmianie profilu rodzic wczytuje jego filtry i kolumny.
        /// </summary>
        private void Przeladuj()
        {
            rodzic.ZasilListy();
            rodzic.ZasilGrida();
        }

        private void radDDLProfile_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (bLadowanie || e.Position < 0)
                return;
            Settings.Default.AktywnyProfil = Convert.ToInt32(radDDLProfile.SelectedValue);
            Settings.Default.Save();
            Przeladuj();
        }

        private void radBtnDodaj_Click(object sender, EventArgs e)
        {
            string sNazwa = PodajNazwe();
            if (String.IsNullOrWhiteSpace(sNazwa))
                return;
            try
            {
                using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(ConnectionString))
                {
                    // Parametry zamówień są przejmowane z profilu aktywnego.
                    __i_CaldeFen_Profile wzor = _dc.__i_CaldeFen_Profiles.SingleOrDefault(z => z.id_profilu == Settings.Default.AktywnyProfil);
                    __i_CaldeFen_Profile nowy = new __i_CaldeFen_Profile
                    {
                        Nazwa = sNazwa,
                        id_wlasciciela = id_usera,
                        ZD_DomyslnyKontrahent = wzor == null ? -1 : wzor.ZD_DomyslnyKontrahent,
                        ZD_DomyslnyMagazynID = wzor == null ? null : wzor.ZD_DomyslnyMagazynID,
                        ZD_DomyslnaCena = wzor == null ? -1 : wzor.ZD_DomyslnaCena,
                        ZD_PokazywacZD = wzor == null ? 1 : wzor.ZD_PokazywacZD,
                        Filtr_Grupy = "", Filtr_Cechy = "", Filtr_Flagi = "", Filtr_Dostawcy = "", Filtr_Producenci = "", Filtr_Magazyny = "",
                        Grid_Ustawienia = ""
                    };
                    _dc.__i_CaldeFen_Profiles.InsertOnSubmit(nowy);
                    _dc.SubmitChanges();

                    // Kolumny domyślne nowego profilu.
                    using (SqlConnection cnn = new SqlConnection(ConnectionString))
                    using (SqlCommand cmd = new SqlCommand("[__i-CaldeFen_Zapytania_Dodaj]", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@id_profilu", nowy.id_profilu);
                        cnn.Open();
                        cmd.ExecuteNonQuery();
                    }

                    Settings.Default.AktywnyProfil = nowy.id_profilu;
                    Settings.Default.Save();
                }
                Przeladuj();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(this, ex.Message, "Dodanie profilu", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void radBtnUsun_Click(object sender, EventArgs e)
        {
            if (RadMessageBox.Show(this, String.Format("Czy na pewno chcesz usunąć profil \"{0}\" wraz z jego kolumnami?", radDDLProfile.Text), "Usuwanie profilu", MessageBoxButtons.YesNo, RadMessageIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                int id_profilu = Settings.Default.AktywnyProfil;
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                using (SqlCommand cmd = new SqlCommand("DELETE FROM [dbo].[__i-CaldeFen_Zapytania] WHERE id_profilu = @id_profilu", cnn))
                {
                    cmd.Parameters.AddWithValue("@id_profilu", id_profilu);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
                using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(ConnectionString))
                {
                    _dc.__i_CaldeFen_Profiles.DeleteOnSubmit(_dc.__i_CaldeFen_Profiles.Single(z => z.id_profilu == id_profilu));
                    _dc.SubmitChanges();
                }
                // ZasilListe wybierze pierwszy z pozostałych profili.
                Settings.Default.AktywnyProfil = 0;
                Przeladuj();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(this, ex.Message, "Usunięcie profilu", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Profil globalny nie ma właściciela i widzą go wszyscy użytkownicy.
        /// </summary>
        private void radCBGlobalny_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (bLadowanie)
                return;
            using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(ConnectionString))
            {
                __i_CaldeFen_Profile p = _dc.__i_CaldeFen_Profiles.SingleOrDefault(z => z.id_profilu == Settings.Default.AktywnyProfil);
                if (p != null)
                {
                    p.id_wlasciciela = radCBGlobalny.Checked ? (int?)null : id_usera;
                    _dc.SubmitChanges();
                }
            }
        }

        private void radBtnZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                rodzic.ZapiszUstawienieGrida();
                rodzic.ZapiszUstawieniaFiltrow();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(this, ex.Message, "Zapis profilu", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void radBtnDomyslny_Click(object sender, EventArgs e)
        {
            try
            {
                rodzic.DomyslneUstawieniaGrida();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(this, ex.Message, "Układ domyślny", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Nazwa nowego profilu albo null po anulowaniu.
        /// </summary>
        private string PodajNazwe()
        {
            using (RadForm okno = new RadForm())
            {
                RadTextBox radTBNazwa = new RadTextBox { Location = new System.Drawing.Point(10, 12), Size = new System.Drawing.Size(260, 20) };
                RadButton radBtnOK = new RadButton { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(110, 42), Size = new System.Drawing.Size(75, 24) };
                RadButton radBtnAnuluj = new RadButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(195, 42), Size = new System.Drawing.Size(75, 24) };
                okno.Text = "Nazwa nowego profilu";
                okno.ClientSize = new System.Drawing.Size(280, 76);
                okno.FormBorderStyle = FormBorderStyle.FixedDialog;
                okno.StartPosition = FormStartPosition.CenterParent;
                okno.Controls.AddRange(new Control[] { radTBNazwa, radBtnOK, radBtnAnuluj });
                okno.AcceptButton = radBtnOK;
                okno.CancelButton = radBtnAnuluj;
                return okno.ShowDialog(this) == DialogResult.OK ? radTBNazwa.Text.Trim() : null;
            }
        }
    }
}
