/*
 * Collects the settings for creating order documents: how each document gets its contractor, which
 * warehouse and price level to use, and whether each document is shown to the user or saved at
 * once. Zasil must run first, because it fills the drop-down lists and sets sConStr, which the
 * Load handler and ctrlParametryZD_Save both use for the profile row identified by id_profilu.
 * Ustaw then hands over the positions and either a Subiekt or a Navireo COM object. ZrobZamowienia
 * groups the positions by contractor and builds one document per group through that object,
 * updating the progress bar as it goes.
 */
using InsERT;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace i_CaldeFen
{
    public partial class ctrlParametryZD : UserControl
    {
        #region Zmienne globalne

        /// <summary>
        /// Positions to order, set by Ustaw and grouped in ZrobZamowienia.
        /// </summary>
        private IEnumerable<Ilosci> _Ilosci;
        /// <summary>
        /// Key of the profile row that the Load handler reads and ctrlParametryZD_Save writes.
        /// </summary>
        private int id_profilu;

        /// <summary>
        /// Each Ustaw overload sets only one of these two fields; ZrobZamowienia uses oSfera
        /// whenever it is non-null and falls back to oNavireo otherwise.
        /// </summary>
        private Subiekt oSfera;
        private Navireo oNavireo;

        /// <summary>
        /// Window title that ZrobZamowienia sets before UstawOkienkoAktywne runs on its own thread.
        /// </summary>
        private String sOkienko;

        /// <summary>
        /// Set by Zasil; the Load handler and ctrlParametryZD_Save open their data contexts with
        /// it.
        /// </summary>
        public String sConStr { get; set; }

        #endregion

        #region Konstruktory

        /// <summary>
        /// The profile id is stored here, but it is only read when the Load event fires.
        /// </summary>
        public ctrlParametryZD(int id_profilu)
        {
            this.id_profilu = id_profilu;
            InitializeComponent();

        }

        #endregion
        
        #region Metody

        /// <summary>
        /// A single open connection serves both database queries; the price list comes from
        /// CenaZakupu.CenyZakupu rather than from the database.
        /// </summary>
        public void Zasil(String CS)
        {
            this.sConStr = CS;

            using (var cn = new SqlConnection(sConStr))
            {
                cn.Open();

                this.radDDLCena.Items.AddRange(CenaZakupu.CenyZakupu.Select(z => new RadListDataItem(z.Display, z.Val)));
                this.radDDLKontrahent.BeginUpdate();
                // Lists only contractors that are neither one-off nor blocked, showing kh_Symbol
                // with kh_Id as the value.
                PomocneRad.PomocneDropDownList.ZasilKontrolke(ref this.radDDLKontrahent, cn, "SELECT kh_Id,kh_Symbol FROM [kh__Kontrahent] WHERE kh_Jednorazowy=0 AND kh_Zablokowany=0", "kh_Id", "kh_Symbol");
                this.radDDLKontrahent.EndUpdate();
                PomocneRad.PomocneDropDownList.ZasilKontrolke(ref this.radDDLMagazyn, cn, "SELECT mag_Id, mag_Nazwa FROM sl_Magazyn WHERE mag_Status=1", "mag_Id", "mag_Nazwa");
                // Selecting the first entry of each list gives ZrobZamowienia a value even when
                // the profile sets none.
                this.radDDLCena.SelectedIndex = this.radDDLKontrahent.SelectedIndex = this.radDDLMagazyn.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Counts x twice, once for the label and once for the progress bar's maximum.
        /// </summary>
        public void Ustaw(IEnumerable<Ilosci> x, ref Subiekt Sfera, bool progres = true)
        {
            _Ilosci = x;
            this.oSfera = Sfera;
            radProgressBar1.Visible = progres;
            radProgressBar1.Text = "Pozycji: " + x.Count().ToString();
            radProgressBar1.Maximum = x.Count();
        }
        public void Ustaw(IEnumerable<Ilosci> x, ref Navireo Navireo, bool progres = true)
        {
            _Ilosci = x;
            this.oNavireo = Navireo;
            radProgressBar1.Visible = progres;
            radProgressBar1.Text = "Pozycji: " + x.Count().ToString();
            radProgressBar1.Maximum = x.Count();
        }
        /// <summary>
        /// The progress parameter is not read; bar visibility comes from Ustaw.
        /// </summary>
        public void ZrobZamowienia(Boolean progres=true)
        {
            SuDokumentyManager zdm = null;
            SuDokument zd = null;
            SuPozycje Pozycje = null;
            SuPozycja poz = null;

            // The group key is the position's producer id or supplier id, or the chosen
            // contractor's id for every position; for example, with "wskazany" selected and
            // contractor 42 chosen, all positions form one group and become one document.
            var grupy = _Ilosci.GroupBy(z => radRBProducent.IsChecked ? z.Producent : (radRBDostawca.IsChecked ? z.Dostawca : Convert.ToInt32(radDDLKontrahent.SelectedItem.Value)));

            Int32 iZamowienia = 0;

            int ilp = _Ilosci.Count();

            int czyZamowiono = 0;
            radProgressBar1.Text = "Pozycji: " + radProgressBar1.Value1.ToString() + "/" + ilp.ToString();
            radProgressBar1.Maximum = _Ilosci.Count();
            radProgressBar1.Value1 = 0;
            

            foreach (var g in grupy)
            {
                try
                {
                    // A group without a valid contractor (key 0 or below) is skipped when
                    // documents are saved automatically; when documents are displayed, it still
                    // gets a document without a contractor.
                    if (g.Key <= 0 && !radCBWyswietlacDokument.Checked) { continue; }


                    try
                    {
                        if (oSfera != null)
                        {
                            // Any failure while switching the warehouse becomes a readable
                            // exception, which the outer catch shows before moving on to the next
                            // group.
                            if (Convert.ToInt32(oSfera.MagazynId) != Convert.ToInt32(radDDLMagazyn.SelectedItem.Value))
                                oSfera.MagazynId = Convert.ToInt32(radDDLMagazyn.SelectedItem.Value);
                        }
                        else
                        {
                            if (Convert.ToInt32(oNavireo.MagazynId) != Convert.ToInt32(radDDLMagazyn.SelectedItem.Value))
                                oNavireo.MagazynId = Convert.ToInt32(radDDLMagazyn.SelectedItem.Value);
                        }
                    }
                    catch
                    { throw new Exception("Nie możesz ustawić tego magazynu"); }

                    zdm = (oSfera != null) ? oSfera.SuDokumentyManager : oNavireo.SuDokumentyManager;

                    // Each group gets its own new document.
                    zd = zdm.DodajZD();

                    try
                    {
                        if (Convert.ToInt32(zd.PoziomCenyId) != Convert.ToInt32(radDDLCena.SelectedItem.Value))
                            zd.PoziomCenyId = Convert.ToInt32(radDDLCena.SelectedItem.Value);
                    }
                    catch
                    { throw new Exception("Nie możesz ustawić tego poziomu cen"); }


                    try
                    {
                        // Non-positive keys are never assigned, which leaves the contractor for
                        // the user to pick in the displayed document.
                        if (g.Key > 0)
                            zd.KontrahentId = g.Key;
                    }
                    catch
                    {
                        // When the document will be displayed, the user is only warned and can fix
                        // the contractor; in automatic mode the whole group is abandoned.
                        if (radCBWyswietlacDokument.Checked)
                            RadMessageBox.Show(this, "Nie można ustawić kontrahenta", "Uwaga", MessageBoxButtons.OK, RadMessageIcon.Error);
                        else
                            throw new Exception("Nie można ustawić kontrahenta");
                    }

                    Pozycje = zd.Pozycje;

                    // Each position is added by product id with its unit and quantity, and its COM
                    // wrapper is released straight away so references do not pile up across many
                    // positions.
                    g.ToList().ForEach(z =>
                    {
                        if (poz != null)
                        {
                            Marshal.ReleaseComObject(poz);
                            poz = null;
                        }

                        poz = (SuPozycja)Pozycje.Dodaj(z.IdTow);
                        poz.Jm = z.JMZ;
                        poz.IloscJm = z.Ilosc;

                        if (poz != null)
                        {
                            Marshal.ReleaseComObject(poz);
                            poz = null;
                        }
                        radProgressBar1.Value1++;
                        radProgressBar1.Text = "Pozycji: " + radProgressBar1.Value1.ToString() + "/" + ilp.ToString();
                        this.radProgressBar1.PerformLayout();
                        return;


                    });



                    // The helper thread starts before Wyswietl so that, after its 250 ms wait, it
                    // can bring the document's window to the front.
                    if (radCBWyswietlacDokument.Checked)
                    {
                        sOkienko = "Zamówienia do dostawcy";
                        Thread tOkienko = new Thread(this.UstawOkienkoAktywne);
                        tOkienko.Start();

                        zd.Wyswietl(false);
                    }
                    else
                        zd.Zapisz();
                    // The final message does not use iZamowienia; czyZamowiono counts only
                    // documents whose Identyfikator is not DBNull.
                    iZamowienia++;
                    try
                    {
                        if (zd.Identyfikator != DBNull.Value)
                        {
                            czyZamowiono++;
                        }
                    }
                    catch { }
                }
                catch (Exception e)
                { RadMessageBox.Show(this, e.Message, "ZrobZamowienie()", MessageBoxButtons.OK, RadMessageIcon.Error); }
                finally
                {
                    // COM objects are closed and released whether the group succeeded or failed,
                    // so the next group starts from null references; the manager is fetched again
                    // for each group.
                    if (zd != null)
                    {
                        zd.Zamknij();
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(zd);
                        zd = null;
                    }
                    if (zdm != null)
                    {
                        Marshal.FinalReleaseComObject(zdm);
                        zdm = null;
                    }
                    if (Pozycje != null)
                    {
                        Marshal.ReleaseComObject(Pozycje);
                        Pozycje = null;
                    }
                    if (poz != null)
                    {
                        Marshal.ReleaseComObject(poz);
                        poz = null;
                    }
                }
            }

            // Reports czyZamowiono, so groups that failed or whose documents got no identifier are
            // left out of the count.
            RadMessageBox.Show(this, String.Format("Utworzono {0} zamówienia.", czyZamowiono), "Zamówienia", MessageBoxButtons.OK, RadMessageIcon.Info);

        }
        /// <summary>
        /// Runs on a separate thread; FindWindow with a null class name matches by title only, and
        /// if no window is found after the single 250 ms wait, nothing happens.
        /// </summary>
        public void UstawOkienkoAktywne()
        {
            Thread.Sleep(250);

            IntPtr? winid = Pomocne.Window.FindWindow(null, this.sOkienko);
            if (winid != null && winid != IntPtr.Zero)
            {
                Pomocne.Window.ForceWindowToForeground(winid.Value);
            }
        }
        /// <summary>
        /// Asks for confirmation only when the box is being turned off; choosing Cancel vetoes the
        /// change, so the box stays on.
        /// </summary>
        private void radCBWyswietlacDokument_ToggleStateChanging(object sender, Telerik.WinControls.UI.StateChangingEventArgs args)
        {
            if (args.NewValue == Telerik.WinControls.Enumerations.ToggleState.Off)
                args.Cancel = RadMessageBox.Show(this, "Wyłączenia \"Wyświetlania dokumentów\" spowoduje w pełni automatyczne tworzenie zamówień\n\nCzy kontynuować?", "", MessageBoxButtons.OKCancel, RadMessageIcon.Question) == System.Windows.Forms.DialogResult.Cancel;
        }

        #region Ustawienia
        /// <summary>
        /// ZD_DomyslnyKontrahent stores -1 for the supplier option, 0 for the producer option, or a
        /// contractor id; for example, a stored 17 checks "wskazany" and selects contractor 17 in
        /// the list.
        /// </summary>
        private void ctrlParametryZD_Load(object sender, EventArgs e)
        {
            using (DataClassesGTDataContext DB = new DataClassesGTDataContext(this.sConStr))
            {
                __i_CaldeFen_Profile profil = DB.__i_CaldeFen_Profiles.SingleOrDefault(z => z.id_profilu == this.id_profilu);

                Int32 KontrahentZD = Convert.ToInt32(profil.ZD_DomyslnyKontrahent);
                if (KontrahentZD == -1)
                    this.radRBDostawca.CheckState = CheckState.Checked;
                else
                    if (KontrahentZD == 0)
                        this.radRBProducent.CheckState = CheckState.Checked;
                    else
                    {
                        this.radRBWskazany.CheckState = CheckState.Checked;
                        PomocneRad.PomocneDropDownList.UstawWybrany(ref radDDLKontrahent, KontrahentZD);
                    }
                PomocneRad.PomocneDropDownList.UstawWybrany(ref radDDLMagazyn, Convert.ToInt32(profil.ZD_DomyslnyMagazynID));
                PomocneRad.PomocneDropDownList.UstawWybrany(ref radDDLCena, Convert.ToInt32(profil.ZD_DomyslnaCena));
                radCBWyswietlacDokument.Checked = Convert.ToBoolean(profil.ZD_PokazywacZD);
            }
        }

        /// <summary>
        /// Writes the same encoding that the Load handler reads, so the two methods must be changed
        /// together.
        /// </summary>
        public void ctrlParametryZD_Save()
        {
            using (DataClassesGTDataContext DB = new DataClassesGTDataContext(this.sConStr))
            {
                __i_CaldeFen_Profile profil = DB.__i_CaldeFen_Profiles.SingleOrDefault(z => z.id_profilu == this.id_profilu);
                if (radRBDostawca.IsChecked)
                    profil.ZD_DomyslnyKontrahent = -1;
                else
                    if (radRBProducent.IsChecked)
                        profil.ZD_DomyslnyKontrahent = 0;
                    else
                        profil.ZD_DomyslnyKontrahent = Convert.ToInt32(radDDLKontrahent.SelectedValue);

                profil.ZD_DomyslnyMagazynID = Convert.ToInt32(radDDLMagazyn.SelectedValue);
                profil.ZD_DomyslnaCena = Convert.ToInt32(radDDLCena.SelectedValue);

                // The checkbox state is stored as 1 or 0.
                profil.ZD_PokazywacZD = Convert.ToInt32(radCBWyswietlacDokument.Checked);

                DB.SubmitChanges();
            }
        }
        #endregion

        #endregion

    }
}
