using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using DlaNexo;
using InsERT;
using i_CaldeFen_Nexo.Properties;
using Telerik.WinControls.UI;

namespace i_CaldeFen_Nexo
{
    public partial class Glowny : RadForm
    {
        /// <summary>
        /// Połączenie z bazą firmy (jawne) i identyfikator użytkownika nexo (0 bez automatycznego logowania).
        /// </summary>
        private string sPolaczenie;
        private int idUsera;

        public Glowny()
        {
            InitializeComponent();
        }

        private void Glowny_Load(object sender, EventArgs e)
        {
            if (!UstawPolaczenie())
            {
                Close();
                return;
            }
            UstawLicencje();
            if (Globals.LicencjaDemo)
                Text += " - wersja demonstracyjna";

            Subiekt subiekt = GT.UruchomSubiekta(sPolaczenie);
            ctrlListaProduktowDoZD1.ZasilenieKontrolek(ref subiekt, sPolaczenie, Globals.LicencjaDemo, Globals.LimitDemo, idUsera);
        }

        /// <summary>
        /// Połączenie zapisane w ustawieniach trafia do drugiego konstruktora okna parametrów; bez
        /// zapisanego (albo gdy nie da się go odczytać) okno pyta, a wynik jest zapisywany.
        /// </summary>
        private bool UstawPolaczenie()
        {
            ParametryPolaczeniaNexo parametry = null;
            if (Settings.Default.PolaczenieNexo.Length > 0)
            {
                try
                {
                    parametry = new ParametryPolaczeniaNexo(Settings.Default.PolaczenieNexo, Settings.Default.UzytkownikNexo);
                }
                catch (Exception)
                {
                    parametry = null;
                }
            }

            if (parametry == null)
            {
                parametry = new ParametryPolaczeniaNexo();
                if (parametry.ShowDialog() != DialogResult.OK)
                    return false;
                Settings.Default.PolaczenieNexo = parametry.Get_Connection;
                Settings.Default.UzytkownikNexo = parametry.Get_User;
                Settings.Default.Save();
            }

            sPolaczenie = DlaNexo.Pomocne.Deszyfrujv2(parametry.Get_Connection);
            // "id|nazwa|hasło" albo "" bez automatycznego logowania.
            string[] uzytkownik = DlaNexo.Pomocne.Deszyfrujv2(parametry.Get_User).Split('|');
            idUsera = uzytkownik.Length == 3 ? Convert.ToInt32(uzytkownik[0]) : 0;
            return true;
        }

        /// <summary>
        /// Licencja liczy się tylko ważna po dzisiejszej dacie i nie demo; bez niej program działa
        /// w trybie demo.
        /// </summary>
        private void UstawLicencje()
        {
            // Zapisana licencja: "klucz|data ważności|numer licencji".
            string[] zapisana = DlaNexo.Pomocne.Deszyfrujv2(Settings.Default.Licencja).Split('|');
            DateTime dWaznaDo;
            if (zapisana.Length == 3 && zapisana[0].Length > 0
                && DateTime.TryParse(zapisana[1], CultureInfo.InvariantCulture, DateTimeStyles.None, out dWaznaDo) && dWaznaDo > DateTime.Today)
            {
                Globals.LicencjaDemo = false;
                return;
            }

            LicencjaDla licencja = new LicencjaDla();
            licencja.Program = Application.ProductName;
            licencja.Wersja = Application.ProductVersion;
            licencja.NrLicencji = zapisana.Length == 3 ? zapisana[2] : "";
            DajDaneFirmy(licencja);

            if (licencja.ShowDialog() == DialogResult.OK && licencja.DataWaznosci > DateTime.Today && !licencja.CzyDemo)
            {
                Settings.Default.Licencja = DlaNexo.Pomocne.Szyfrujv2(String.Join("|", licencja.Licencja,
                    licencja.DataWaznosci.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), licencja.NrLicencji));
                Settings.Default.Save();
                Globals.LicencjaDemo = false;
            }
            else
            {
                Globals.LicencjaDemo = true;
            }
        }

        /// <summary>
        /// NIP i nazwa własnej firmy z bazy firmy, dla okna licencji.
        /// </summary>
        private void DajDaneFirmy(LicencjaDla licencja)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(sPolaczenie))
                using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 NIP, NazwaSkrocona FROM ModelDanychContainer.Podmioty WHERE MojaFirma = 1", cnn))
                {
                    cnn.Open();
                    using (SqlDataReader rd = cmd.ExecuteReader())
                    {
                        if (rd.Read())
                        {
                            licencja.NIP = rd.GetString(0);
                            licencja.Klient = rd.GetString(1);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
