/*
 * Lists stock goods in a filterable grid from which a supplier order document (ZD) is prepared,
 * driven by either an InsERT Subiekt or a Navireo object. One of the ZasilenieKontrolek overloads
 * stores the connection string and API object, then ZasilListy fills six checked filter lists and
 * restores the active profile's saved filter ids. ZasilGrida builds one SELECT from the profile's
 * column definitions and the checked filters, fills the grid, then FormatujGrida and
 * WczytajUstawieniaGrida shape it. The bLadowanie flag stops filter-check events from reloading
 * the grid while lists are being filled. TworzenieZD hands the checked rows to an order window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Export;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.UI.Export;
using PomocneRad;
using System.Data.SqlClient;
using i_CaldeFen;
using i_CaldeFen.Properties;
using InsERT;
using Pomocne;

namespace i_CaldeFen
{
    public partial class ctrlListaProduktowDoZD : UserControl
    {        
        /// <summary>
        /// Set only by the Subiekt overload of ZasilenieKontrolek; TworzenieZD uses oNavireo
        /// instead whenever this is still null.
        /// </summary>
        InsERT.Subiekt SferaGT;    
        /// <summary>
        /// Set only by the Navireo overload; used by TworzenieZD when SferaGT is null.
        /// </summary>
        InsERT.Navireo oNavireo;
        /// <summary>
        /// True while the filter lists are being filled, so radCDDL_ItemCheckedChanged does not run
        /// a grid query for every item the load checks.
        /// </summary>
        private bool bLadowanie = false;

        /// <summary>
        /// Also rewritten by ZasilGrida to carry a connection timeout prefix, so later readers see
        /// the prefixed value.
        /// </summary>
        public string sConStr { get; set; }

        /// <summary>
        /// When true, ZasilGrida adds TOP LimitDemo to the query and TworzenieZD takes at most
        /// LimitDemo checked rows. Only the Subiekt overload sets it, so a fresh control filled
        /// through Navireo keeps false.
        /// </summary>
        private bool CzyDemo;
        
        /// <summary>
        /// Reads and writes bMozeZapisywacUstawieniaProfilu, the only flag ZapiszUstawienieGrida
        /// checks before saving the layout; UstawPrzyciski does not change it.
        /// </summary>
        public Boolean CzyMozeZapisywacUstawienia
        {
            get { return bMozeZapisywacUstawieniaProfilu; }
            set { bMozeZapisywacUstawieniaProfilu = value; }
        }
        
        /// <summary>
        /// Permission flags stored by UstawPrzyciski; most only drive button visibility, while
        /// bDodanieProfilu and bZmianGlobalnegoProfilu are also passed on to the Kolumny window.
        /// </summary>
        private Boolean bGenerowanieZD = true;
        private Boolean bParametryGenerowania = true;
        private Boolean bDodanieProfilu = true;
        private Boolean bUsuniecieProfilu = true;
        private Boolean bZmianGlobalnegoProfilu = true;
        private Boolean bMozeZapisywacUstawieniaProfilu = true;
        private Boolean bEdycjaKolumn = true;
        private Boolean bExportExcel = true;
        private Boolean bExportPDF = true;
        /// <summary>
        /// Passed to ctrlProfile1 by ZasilListy; the Navireo overload takes it from the operator
        /// id.
        /// </summary>
        private int id_usera = -1;
        /// <summary>
        /// Row cap for demo mode, used both as the TOP value in the grid query and as the Take
        /// count for the order.
        /// </summary>
        private int LimitDemo = 10;

        /// <summary>
        /// CurrentProvider is a static property, so these providers switch the grid and message box
        /// texts for every Telerik grid and message box in the process, not only this control.
        /// </summary>
        public ctrlListaProduktowDoZD()
        {
            InitializeComponent();
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PomocneRad.PL_RadGridViewProvider();
            LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider = new PomocneRad.PL_RadMessageLocalizationProvider();
        }

        /// <summary>
        /// Entry point for Subiekt hosts: stores the API object and demo settings, fills the filter
        /// lists, and loads the grid at once only when auto-refresh was saved as on; otherwise the
        /// grid stays empty until a refresh.
        /// </summary>
        public void ZasilenieKontrolek(ref InsERT.Subiekt Sfera, string sConString, bool CzyDemo = true, int LimitDemo = 10, int id_usera = 0)
        {            
            bLadowanie = true;
            this.sConStr = sConString;
            SferaGT = Sfera;
            this.CzyDemo = CzyDemo;
            this.LimitDemo = LimitDemo;
            this.id_usera = id_usera;            
            ZasilListy();

            // Setting the toggle raises radTBRefresh_ToggleStateChanged, which writes the same
            // true value back to settings and saves them.
            if (i_CaldeFen.Properties.Settings.Default.gvDane_AutoRefresh)
            {
                radTBRefresh.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            }

            if (i_CaldeFen.Properties.Settings.Default.gvDane_AutoRefresh)
            {                
                ZasilGrida();
            }

            bLadowanie = false;
        }


        /// <summary>
        /// Entry point for Navireo hosts; unlike the Subiekt overload it does not touch CzyDemo or
        /// LimitDemo.
        /// </summary>
        public void ZasilenieKontrolek(ref InsERT.Navireo Navireo, string sConString)
        {
            bLadowanie = true;
            this.sConStr = sConString;
            oNavireo = Navireo;
            this.id_usera = oNavireo.OperatorId;            
            ZasilListy();

            if (i_CaldeFen.Properties.Settings.Default.gvDane_AutoRefresh)
            {
                radTBRefresh.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            }

            if (i_CaldeFen.Properties.Settings.Default.gvDane_AutoRefresh)
            {
                ZasilGrida();
            }

            bLadowanie = false;
        }

        /// <summary>
        /// Fills the profile selector and the six filter drop-downs, then re-checks the ids stored
        /// in the active profile. Errors are shown with their stack trace and the method returns
        /// early, leaving any lists filled before the failure in place.
        /// </summary>
        public void ZasilListy()
        {
            try
            {
                // Checking items below raises ItemCheckedChanged; with the flag set,
                // radCDDL_ItemCheckedChanged skips its refresh, so restoring five saved ids does
                // not run five grid queries.
                bLadowanie = true;

                using (SqlConnection cnn = new SqlConnection(sConStr))
                {
                    cnn.Open();

                    // ctrlProfile1 needs its connection, user and parent before ZasilListe can
                    // load the profile list.
                    ctrlProfile1.ConnectionString = sConStr;
                    ctrlProfile1.id_usera = id_usera;
                    ctrlProfile1.UstawRodzica(this);
                    ctrlProfile1.ZasilListe();

                    using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(sConStr))
                    {
                        radCDDLGrupa.Items.Clear();
                        _dc.sl_GrupaTws.OrderBy(x => x.grt_Nazwa).ToList().ForEach(z => radCDDLGrupa.Items.Add(new RadCheckedListDataItem() { Text = z.grt_Nazwa, Value = z.grt_Id }));
                        
                        radCDDLCecha.Items.Clear();
                        _dc.sl_CechaTws.OrderBy(x => x.ctw_Nazwa).ToList().ForEach(z => radCDDLCecha.Items.Add(new RadCheckedListDataItem() { Text = z.ctw_Nazwa, Value = z.ctw_Id }));

                        radCDDLDostawca.Items.Clear();
                        // Inner join of goods to contractors on the default supplier id, so only
                        // contractors that are some good's default supplier are listed; Distinct
                        // removes the repeats from many goods sharing one supplier.
                        _dc.tw__Towars.Join(_dc.kh__Kontrahents, a => a.tw_IdPodstDostawca, b => b.kh_Id, (a, b) => new
                        {
                            kh_Id = b.kh_Id,
                            kh_Symbol = b.kh_Symbol
                        }).Distinct().OrderBy(x => x.kh_Symbol).ToList().ForEach(z => radCDDLDostawca.Items.Add(new RadCheckedListDataItem() { Text = z.kh_Symbol, Value = z.kh_Id }));

                        radCDDLProducent.Items.Clear();
                        // Same pattern on the producer id, listing only contractors referenced as
                        // a producer.
                        _dc.tw__Towars.Join(_dc.kh__Kontrahents, a => a.tw_IdProducenta, b => b.kh_Id, (a, b) => new
                        {
                            kh_Id = b.kh_Id,
                            kh_Symbol = b.kh_Symbol
                        }).Distinct().OrderBy(x => x.kh_Symbol).ToList().ForEach(z => radCDDLProducent.Items.Add(new RadCheckedListDataItem() { Text = z.kh_Symbol, Value = z.kh_Id }));
                        

                        radCDDLFlaga.Items.Clear();
                        // Only flags of group 19 are offered, the same flag group the grid query
                        // joins fl_Wartosc on, so a checked flag id can match rows there.
                        _dc.fl__Flagis.Where(x => x.flg_IdGrupy == 19).ToList().ForEach(z => radCDDLFlaga.Items.Add(new RadCheckedListDataItem() { Text = z.flg_Text, Value = z.flg_Id }));

                        radCDDLMagazyny.Items.Clear();
                        // Only warehouses with mag_Status 1 are listed, matching the condition of
                        // the warehouse join in ZasilGrida.
                        _dc.sl_Magazyns.Where(x => x.mag_Status == 1).ToList().ForEach(z => radCDDLMagazyny.Items.Add(new RadCheckedListDataItem() { Text = z.mag_Nazwa, Value = z.mag_Id }));

                        // Profile ids come from application settings; if no row matches, p is null
                        // and no saved filter is restored.
                        __i_CaldeFen_Profile p = _dc.__i_CaldeFen_Profiles.SingleOrDefault(z => z.id_profilu == Settings.Default.AktywnyProfil);
                        if (p != null)
                        {
                            String Filtr_Grupy = p.Filtr_Grupy;
                            // Stored filters are comma-separated ids, with an empty string meaning
                            // no filter; for "4,9" the loop converts "4" and "9" and passes each
                            // to UstawWybrany for the matching list.
                            if (Filtr_Grupy.Length > 0)
                            {
                                Filtr_Grupy.Split(',').ToList().ForEach(z =>
                                    {
                                        PomocneRad.PomocneCheckedDropDownList.UstawWybrany(ref radCDDLGrupa, Convert.ToInt32(z));
                                    });
                            }

                            String Filtr_Cechy = p.Filtr_Cechy;
                            if (Filtr_Cechy.Length > 0)
                            {
                                Filtr_Cechy.Split(',').ToList().ForEach(z =>
                                {
                                    PomocneRad.PomocneCheckedDropDownList.UstawWybrany(ref radCDDLCecha, Convert.ToInt32(z));
                                });
                            }

                            String Filtr_Flagi = p.Filtr_Flagi;
                            if (Filtr_Flagi.Length > 0)
                            {
                                Filtr_Flagi.Split(',').ToList().ForEach(z =>
                                {
                                    PomocneRad.PomocneCheckedDropDownList.UstawWybrany(ref radCDDLFlaga, Convert.ToInt32(z));
                                });
                            }

                            String Filtr_Dostawcy = p.Filtr_Dostawcy;
                            if (Filtr_Dostawcy.Length > 0)
                            {
                                Filtr_Dostawcy.Split(',').ToList().ForEach(z =>
                                {
                                    PomocneRad.PomocneCheckedDropDownList.UstawWybrany(ref radCDDLDostawca, Convert.ToInt32(z));
                                });
                            }

                            String Filtr_Producenci = p.Filtr_Producenci;
                            if (Filtr_Producenci.Length > 0)
                            {
                                Filtr_Producenci.Split(',').ToList().ForEach(z =>
                                {
                                    PomocneRad.PomocneCheckedDropDownList.UstawWybrany(ref radCDDLProducent, Convert.ToInt32(z));
                                });
                            }

                            String Filtr_Magazyny = p.Filtr_Magazyny;
                            if (Filtr_Magazyny.Length > 0)
                            {
                                Filtr_Magazyny.Split(',').ToList().ForEach(z =>
                                {
                                    PomocneRad.PomocneCheckedDropDownList.UstawWybrany(ref radCDDLMagazyny, Convert.ToInt32(z));
                                });
                            }
                        }
                    }
                }                                    
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(this, string.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "ZasilListy()", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                return;
            }
            finally
            {

                // Runs on success and on the early return from the catch, so the flag never stays
                // set after this method.
                bLadowanie = false;
            }
        }

        /// <summary>
        /// Stores the permission flags and shows or hides the matching buttons; the export buttons'
        /// Enabled state is set separately by ZasilGrida from the row count.
        /// </summary>
        public void UstawPrzyciski(Boolean bGenerowanieZD, Boolean bParametryGenerowania, Boolean bDodanieProfilu, Boolean bUsuniecieProfilu, Boolean bZmianGlobalnegoProfilu, Boolean bEdycjaKolumn, Boolean bExportExcel, Boolean bExportPDF)
        {
            this.bGenerowanieZD = bGenerowanieZD;
            this.bParametryGenerowania = bParametryGenerowania;
            this.bDodanieProfilu = bDodanieProfilu;
            this.bUsuniecieProfilu = bUsuniecieProfilu;
            this.bZmianGlobalnegoProfilu = bZmianGlobalnegoProfilu;
            this.bEdycjaKolumn = bEdycjaKolumn;
            this.bExportExcel = bExportExcel;
            this.bExportPDF = bExportPDF;

            radBtnGenerowanieZD.Visible = bGenerowanieZD;
            radBtnParametry.Visible = bParametryGenerowania;
            ctrlProfile1.UstawPrzyciski(bDodanieProfilu, bUsuniecieProfilu, bZmianGlobalnegoProfilu);
            radBtnKolumny.Visible = bEdycjaKolumn;
            radBtnExportExcel.Visible = bExportExcel;
            radBtnExportPDF.Visible = bExportPDF;
        }


        /// <summary>
        /// Returns each active Typ 3 query text wrapped as ",(text)", ready to be appended to a
        /// select list; an empty result gives an empty list.
        /// </summary>
        private List<String> KolumnySQL(String CS)
        {
            List<string> ret = new List<string>();

            using (SqlConnection cnn = new SqlConnection(CS))
            {
                cnn.Open();

                using (SqlCommand cmd = cnn.CreateCommand())
                {
                    cmd.CommandText = "SELECT Zapytanie FROM [__i-CaldeFen_Zapytania] WHERE Aktywne = 1 AND Typ = 3";
                    using (SqlDataReader rd = cmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            ret.Add(",(" + rd.GetString(0) + ")");
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds the warehouse-measure columns from the active profile's active Typ 2 entries:
        /// each entry's XML criteria load a ctrlMiaraMagazyn, whose SQL is aliased with the entry's
        /// name.
        /// </summary>
        private String KolumnyMiarMagazynu(String CS)
        {
            List<String> ret = new List<string>();
            using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(CS))
            {
                _dc.__i_CaldeFen_Zapytanias.Where(z => z.id_profilu == Settings.Default.AktywnyProfil && z.Typ == 2 && z.Aktywne == true).ToList().ForEach(z =>
                {
                    ctrlMiaraMagazyn mm = new ctrlMiaraMagazyn();
                    mm.Ustaw(CS);
                    mm.FromXml(z.Kryteria);
                    ret.Add(mm.ToSQL() + " AS [" + z.Nazwa + "]");
                });

                try
                {
                    // Aggregate joins the parts with a newline and comma, e.g. "A AS [x]" and "B
                    // AS [y]" give "A AS [x]\n,B AS [y]". With no entries Aggregate throws
                    // InvalidOperationException, turned into null, which ZasilGrida treats as no
                    // columns.
                    return ret.Aggregate((a, b) => a + "\n," + b);
                }
                catch (InvalidOperationException) 
                {
                    return null;
                }

            }


        }

        /// <summary>
        /// Builds the document-based columns from active Typ 1 entries. One ctrlMiaraDokumenty is
        /// reused, refilled from each entry's XML before its SQL is taken, so each ToSQL call
        /// reflects only the current entry.
        /// </summary>
        private String KolumnyDater(String CS)
        {
            using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(CS))
            {
                List<String> ret = new List<string>();
                // The try covers the whole loop, so an InvalidOperationException from any step,
                // not only an empty Aggregate, also yields null.
                try
                {
                    ctrlMiaraDokumenty mm = new ctrlMiaraDokumenty();
                    mm.Ustaw(CS);
                    _dc.__i_CaldeFen_Zapytanias.Where(z => z.id_profilu == Settings.Default.AktywnyProfil && z.Typ == 1 && z.Aktywne == true).ToList().ForEach(z =>
                    {
                        mm.Zasil(DaterSetings.FromXml(z.Kryteria));
                        ret.Add(mm.ToSQL() + " AS [" + z.Nazwa + "]");
                    });

                    return ret.Aggregate((z, x) => z + "\n," + x);
                }
                catch (InvalidOperationException) 
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Emits placeholder columns for Typ 3 entries that are active or not editable; the grid
        /// later computes their values through column expressions set in FormatujGrida and the
        /// toggle handlers.
        /// </summary>
        private String KolumnyWyr(String CS)
        {
            using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(CS))
            {
                try
                {
                    // "Check" gets a bit constant so the grid creates a checkbox column for it;
                    // every other entry gets 0.00 so it arrives as a decimal. For Check and
                    // IleDoZam the result is "(SELECT CONVERT(bit,0)) AS [Check]\n,(SELECT 0.00)
                    // AS [IleDoZam]".
                    return _dc.__i_CaldeFen_Zapytanias.Where(z => z.id_profilu == Settings.Default.AktywnyProfil && z.Typ == 3 && (z.Aktywne == true || z.Edytowalna == false)).ToList().Select(z => "(SELECT " + (z.Nazwa == "Check" ? "CONVERT(bit,0)" : "0.00") + ") AS [" + z.Nazwa + "]")
                                .Aggregate((z, x) => z + "\n," + x);
                }
                catch (InvalidOperationException) 
                {
                    return null;
                }                
            }
        }

        /// <summary>
        /// Returns one correlated subquery per extended field defined for object type -14, each
        /// reading that field from pw_Dane for the current tw_Id and aliased with the field's
        /// display name.
        /// </summary>
        private List<String> PolaWlasneRozszerzoneSQL(String cs)
        {
            List<string> ret = new List<string>();

            using (SqlConnection cnn = new SqlConnection(cs))
            {                
                cnn.Open();

                using (SqlCommand cmd = cnn.CreateCommand())
                {
                    string sSQL = @"SELECT pwp_Pole,pwp_Nazwa FROM pw_Pole WHERE pwp_TypObiektu = -14";

                    cmd.CommandText = sSQL;

                    using (SqlDataReader rd = cmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            ret.Add(", (SELECT " + rd.GetString(0) + " FROM pw_Dane WHERE pwd_TypObiektu=-14 AND pwd_IdObiektu = tw_Id) AS [" + rd.GetString(1) + "]");
                        }
                    }
                }

            }

            return ret;
        }

        /// <summary>
        /// Builds the first part of the select list from Typ 0 entries, each criteria text wrapped
        /// in parentheses and aliased. It has no leading comma because it follows SELECT directly.
        /// </summary>
        private String KolumnyStale(String cs)
        {
            using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(cs))
            {                
                // There is no catch here: with no matching entries Aggregate throws
                // InvalidOperationException, which reaches ZasilGrida's outer catch and shows a
                // message instead of loading data. These entries must yield the columns other code
                // reads by name, such as tw_Id, JMZ, tw_IdPodstDostawca and tw_IdProducenta.
                return _dc.__i_CaldeFen_Zapytanias.Where(z => z.id_profilu == Settings.Default.AktywnyProfil && z.Typ == 0 && ( z.Aktywne == true || z.Edytowalna == false))
                                .Select(z => "(" + z.Kryteria + ") AS [" + z.Nazwa + "]").ToList()
                                .Aggregate((q, w) => q + "\n," + w);
            }           
        }

        /// <summary>
        /// Maps the eight parameter names of tw_Parametr onto the tw_Pole columns of goods,
        /// aliasing each with its configured name.
        /// </summary>
        private List<String> PolaWlasneSQL(String cs)
        {
            List<string> ret = new List<string>();

            using (SqlConnection cnn = new SqlConnection(cs))
            {
                cnn.Open();

                using (SqlCommand cmd = cnn.CreateCommand())
                {
                    string sSQL = @"SELECT 1 AS L,twp_Nazwa1 AS nazwa FROM tw_Parametr union SELECT 2,twp_Nazwa2 AS nazwa FROM tw_Parametr union SELECT 3,twp_Nazwa3 AS nazwa FROM tw_Parametr union SELECT 4,twp_Nazwa4 AS nazwa FROM tw_Parametr union SELECT 5,twp_Nazwa5 AS nazwa FROM tw_Parametr union SELECT 6,twp_Nazwa6 AS nazwa FROM tw_Parametr union SELECT 7,twp_Nazwa7 AS nazwa FROM tw_Parametr union SELECT 8,twp_Nazwa8 AS nazwa FROM tw_Parametr ";

                    cmd.CommandText = sSQL;

                    using (SqlDataReader rd = cmd.ExecuteReader())
                    {
                        // num counts rows read, starting at 1, and advances even for empty names,
                        // so names "Kolor", "", "Rozmiar" give ", tw_Pole1 AS [Kolor]" and ",
                        // tw_Pole3 AS [Rozmiar]".
                        Int32 num = 1;

                        while (rd.Read())
                        {
                            String sel = rd.GetString(1);

                            if (sel != "")
                            {
                                ret.Add(", tw_Pole" + num.ToString() + " AS [" + sel + "]");
                            }

                            num++;
                        }
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// Rebuilds the whole grid: builds one SELECT from the profile's column helpers and the
        /// checked filters, loads it into a DataSet, formats the columns, applies the saved layout,
        /// and restores the previous row selection by tw_Id.
        /// </summary>
        public  void ZasilGrida()
        {
            int timeout = 0;
            try
            {
                if(CzyDemo)
                {
                    RadMessageBox.Show(this, "Licencja demo.\nFunkcjonalność ograniczona do wyświetlania 10 produktów.");
                }

                // BeginUpdate suspends grid repainting until the finally block's EndUpdate, which
                // also runs after an exception.
                gvDane.BeginUpdate();

                // Selection is captured as tw_Id strings before the data source is replaced, so it
                // can be matched against the new rows afterwards.
                String[] sel = gvDane.SelectedRows.Select(z => (z.Cells["tw_Id"].Value ?? "").ToString()).ToArray();
                
                // The prefixed string is written back to sConStr, so every helper below and every
                // later query in this control uses it; it is prefixed once, not on every refresh.
                // SqlClient takes the last value of a keyword given twice, so a Connection Timeout
                // already in sConStr wins over this prefix.
                if (!sConStr.StartsWith("Connection Timeout=120;"))
                    sConStr = "Connection Timeout=120;" + sConStr;

                using (SqlConnection cnn = new SqlConnection(sConStr))
                {
                    // Kept only so error messages can report the connection timeout in effect as "
                    // ct=".
                    timeout = cnn.ConnectionTimeout;

                    cnn.Open();
                    
                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine("SELECT ");

                    if(CzyDemo)
                    {
                        // TOP is placed right after SELECT, before any column, so the demo cap
                        // limits the whole result.
                        sb.AppendLine(String.Format("TOP {0} ",LimitDemo));
                    }

                    // Column parts are joined in a fixed order: fixed columns first, then each
                    // optional part prefixed with a comma only when its helper returned text.
                    sb.AppendLine(KolumnyStale(sConStr));

                    String wyr = KolumnyWyr(sConStr);

                    if (wyr != null)
                        sb.AppendLine("\n," + wyr);

                    String wyrdater = KolumnyDater(sConStr);

                    if (wyrdater != null)
                        sb.AppendLine("\n," + wyrdater);

                    String kolMiara = KolumnyMiarMagazynu(sConStr);

                    if (kolMiara != null)
                        sb.AppendLine("\n," + kolMiara);

                    sb.AppendLine("FROM [tw__Towar] AS Tw WITH (NOLOCK)");

                    // The warehouse join has no condition on the good, so each good is repeated
                    // once per active warehouse, and the stock join then picks that good's stock
                    // in that warehouse.
                    sb.AppendLine("LEFT JOIN [sl_Magazyn]       AS Mag WITH (NOLOCK) ON (Mag.mag_Status=1) ");
                    sb.AppendLine("LEFT JOIN [tw_Stan]\t\t     AS Stan WITH (NOLOCK) ON (st_TowId = Tw.tw_Id AND st_MagId=Mag.mag_id) ");
                    sb.AppendLine("LEFT JOIN [pw_Dane]          AS PW   WITH (NOLOCK)   ON (PW.pwd_IdObiektu=Tw.tw_Id AND PW.pwd_TypObiektu=-14) ");
                    sb.AppendLine("LEFT JOIN [kh__Kontrahent]\tAS Dost\tWITH (NOLOCK)   ON (Dost.kh_Id=Tw.tw_IdPodstDostawca) ");
                    sb.AppendLine("LEFT JOIN [kh__Kontrahent]\tAS Prod\tWITH (NOLOCK)\tON (Prod.kh_Id=Tw.tw_IdProducenta) ");
                    sb.AppendLine("LEFT JOIN [sl_GrupaTw]\t\tAS Grupa WITH (NOLOCK)\tON (Grupa.[grt_Id] = Tw.tw_IdGrupa) ");
                    sb.AppendLine("LEFT JOIN [fl_Wartosc]       AS FW    WITH (NOLOCK)  ON (Tw.tw_Id=FW.flw_IdObiektu AND flw_IdGrupyFlag = 19) ");                    

                    // Only goods with tw_Rodzaj 1 that are not blocked are listed, before any user
                    // filter applies.
                    sb.AppendLine("WHERE tw.tw_Rodzaj = 1 AND tw.tw_Zablokowany = CONVERT(bit,0) ");
                   

                    // Each filter is added only when its list has checked items. Aggregate already
                    // builds the comma list, and String.Join with a single string returns it
                    // unchanged, so checked ids 3 and 7 give "and Dost.kh_Id in (3,7)".
                    if (radCDDLDostawca.CheckedItems.Count > 0)
                    {
                        sb.AppendLine("and Dost.kh_Id in (" + String.Join(",", radCDDLDostawca.CheckedItems.Select(z => z.Value.ToString()).Aggregate((a, b) => a + "," + b)) + ")");
                    }

                    if (radCDDLProducent.CheckedItems.Count > 0)
                    {
                        sb.AppendLine("and Prod.kh_Id in (" + String.Join(",", radCDDLProducent.CheckedItems.Select(z => z.Value.ToString()).Aggregate((a, b) => a + "," + b)) + ")");
                    }

                    if (radCDDLGrupa.CheckedItems.Count > 0)
                    {
                        sb.AppendLine("and Grupa.[grt_Id] in (" + String.Join(",", radCDDLGrupa.CheckedItems.Select(z => z.Value.ToString()).Aggregate((a, b) => a + "," + b)) + ")");
                    }

                    if (radCDDLCecha.CheckedItems.Count > 0)
                    {
                        // Features are matched through a subquery, so a good qualifies if it has
                        // any of the checked features.
                        sb.AppendLine("AND Tw.tw_Id in (SELECT [cht_IdTowar] FROM [tw_CechaTw] WITH (NOLOCK) WHERE [cht_IdCecha] IN (" + String.Join(",", radCDDLCecha.CheckedItems.Select(z => z.Value.ToString()).Aggregate((a, b) => a + "," + b)) + "))");
                    }

                    if (radCDDLFlaga.CheckedItems.Count > 0)
                    {
                        sb.AppendLine("AND FW.flw_IdFlagi IN (" + String.Join(",", radCDDLFlaga.CheckedItems.Select(z => z.Value.ToString()).Aggregate((a, b) => a + "," + b)) + ")");
                    }

                    if (radCDDLMagazyny.CheckedItems.Count > 0)
                    {
                        sb.AppendLine("AND Mag.mag_Id IN (" + String.Join(",", radCDDLMagazyny.CheckedItems.Select(z => z.Value.ToString()).Aggregate((a, b) => a + "," + b)) + ")");
                    }
                    
                    String cmdDane = sb.ToString();

                    // Clearing the source first means that if the fill fails, the grid shows no
                    // data rather than the previous result.
                    gvDane.DataSource = null;

                    using (SqlCommand cmd = new SqlCommand(cmdDane, cnn))
                    {
                        // This is the limit for running the query, separate from the connection
                        // timeout in the connection string.
                        cmd.CommandTimeout = 120;

                        using (SqlDataAdapter adapter = new SqlDataAdapter())
                        {
                        
                            adapter.SelectCommand = cmd;

                            DataSet ds = new DataSet();
                            // The adapter names its first table "Table"; the mapping renames it so
                            // it can be read back as ds.Tables["NazwyTabel"].
                            adapter.TableMappings.Add("Table", "NazwyTabel");
                            try
                            {
                                adapter.Fill(ds);
                                gvDane.DataSource = ds.Tables["NazwyTabel"];
                                // Formatting comes before loading the saved layout, so the stored
                                // layout is applied on top of the profile's column order,
                                // visibility and formats.
                                FormatujGrida();

                                WczytajUstawieniaGrida();
                            }
                            catch (System.Data.SqlClient.SqlException ex)
                            {
                                RadMessageBox.Show(this, ex.Message + " ct=" + timeout.ToString(), "ZasilGrida()", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                            }
                        }
                    }

                    // Exports stay disabled while the grid is empty, including after a failed
                    // fill.
                    radBtnExportExcel.Enabled = gvDane.RowCount > 0;
                    radBtnExportPDF.Enabled = gvDane.RowCount > 0;

                    
                }

                // Rows whose tw_Id was selected before the refresh are selected and made current
                // again; comparison is by string, the same form used when capturing.
                gvDane.Rows.ToList().ForEach(z => 
                    {
                        z.IsSelected = sel.Contains(z.Cells["tw_Id"].Value.ToString());
                        z.IsCurrent = sel.Contains(z.Cells["tw_Id"].Value.ToString());
                    });
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(this, ex.Message + " ct=" + timeout.ToString(), "ZasilGrida()", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
            finally {
                gvDane.EndUpdate();

                }

            // Restores the default cursor for callers that set a wait cursor before refreshing.
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Shapes the freshly loaded columns from the active profile's definitions. It needs a
        /// "Check" column typed as a checkbox, which the bit constant from KolumnyWyr provides; any
        /// exception stops the remaining steps and is shown in a message box.
        /// </summary>
        private void FormatujGrida()
        {            
             try
             {                 
                 ((GridViewCheckBoxColumn)gvDane.Columns["Check"]).EnableHeaderCheckBox = true;
                 ((GridViewCheckBoxColumn)gvDane.Columns["Check"]).HeaderTextAlignment = ContentAlignment.MiddleCenter;
                 gvDane.Columns["Check"].VisibleInColumnChooser = false;
                 gvDane.Columns["Check"].AllowFiltering = false;

                 
                 // Every column is made read-only first, then only Check is reopened, so values
                 // can be edited only through the checkbox or the expression switches below.
                 gvDane.Columns.ToList().ForEach(z => z.ReadOnly = true);
                 gvDane.Columns["Check"].ReadOnly = false;

                 gvDane.Columns["Check"].Width = 20;
                 gvDane.Columns["Check"].AutoSizeMode = BestFitColumnMode.AllCells;
                
                 using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(sConStr))
                 {
                     Int32 num = 0;
                     // Entries are taken in Kolejnosc order, and num is the target position, so
                     // each processed column is moved into position num in turn; columns not in
                     // the profile end up after them.
                     _dc.__i_CaldeFen_Zapytanias.Where(z => z.id_profilu == Settings.Default.AktywnyProfil && (z.Aktywne == true || z.Edytowalna == false)).OrderBy(z => z.Kolejnosc).ToList().ForEach(z => 
                         {
                             gvDane.Columns[z.Nazwa].IsVisible = z.Aktywne.Value;
                             // Kolejnosc 0 marks a column that is loaded but neither shown nor
                             // offered in the column chooser.
                             if (z.Kolejnosc == 0)
                             {
                                 gvDane.Columns[z.Nazwa].VisibleInColumnChooser = gvDane.Columns[z.Nazwa].IsVisible = false;
                             }

                             if (z.Typ == 3)
                             {
                                 // Check and IleDoZam switch between the profile expression and
                                 // manual editing according to the toggles; this repeats the
                                 // toggle handlers so the choice survives a refresh.
                                 if (z.Nazwa == "Check")
                                 {
                                     if (radTBCheck.IsChecked)
                                     {
                                         gvDane.Columns[z.Nazwa].Expression = z.Kryteria;
                                         gvDane.Columns[z.Nazwa].ReadOnly = true;
                                     }
                                     else
                                     {
                                         gvDane.Columns[z.Nazwa].Expression = "";
                                         gvDane.Columns[z.Nazwa].ReadOnly = false;
                                     }
                                 }
                                 else if (z.Nazwa == "IleDoZam")
                                 {
                                     if (radTBIloscZam.IsChecked)
                                     {
                                         gvDane.Columns[z.Nazwa].Expression = z.Kryteria;
                                         gvDane.Columns[z.Nazwa].ReadOnly = true;
                                     }
                                     else
                                     {
                                         gvDane.Columns[z.Nazwa].Expression = "";
                                         gvDane.Columns[z.Nazwa].ReadOnly = false;
                                     }
                                     // The type is forced to decimal so IleDoZam is treated as
                                     // decimal whether it holds the expression result or a typed
                                     // value, matching the Convert.ToDecimal in TworzenieZD.
                                     gvDane.Columns[z.Nazwa].DataType = typeof(decimal);
                                 }
                                 else
                                 {
                                     gvDane.Columns[z.Nazwa].Expression = z.Kryteria;
                                 }                                
                             }

                             // The stored display name is looked up among Format.Formats with
                             // Format.Empty placed first; Single throws if no entry or more than
                             // one entry matches, which ends formatting through the catch.
                             gvDane.Columns[z.Nazwa].FormatString = new Format[] { Format.Empty }.Concat(Format.Formats).Single(c => c.Display == z.Formatowanie).Val;
   
                             ((Telerik.WinControls.Data.ObservableCollection<GridViewDataColumn>)gvDane.Columns).Move(gvDane.Columns.IndexOf(z.Nazwa), num);
                             gvDane.Columns[z.Nazwa].HeaderText = z.NazwaWyswietlana;
                             // "Do lewej" aligns the header left, "Do prawej" right, and any other
                             // value centers it.
                             gvDane.Columns[z.Nazwa].HeaderTextAlignment = z.Wyrownanie == "Do lewej" ? ContentAlignment.MiddleLeft : z.Wyrownanie == "Do prawej" ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
                             num++;
                         });
                 }

                 // tw_Id stays in the data for selection, the Space toggle and the order, but is
                 // never shown.
                 gvDane.Columns["tw_Id"].IsVisible = false;

                 gvDane.Refresh();
                 
                 
          
             }
             catch (Exception ex)
             {
                 RadMessageBox.Show(this, ex.Message, "FormatujGrida()", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
             }
        }

        private void gvDane_Click(object sender, EventArgs e)
        {

        }

        private void rbZrobZD_Click(object sender, EventArgs e)
        {
            TworzenieZD();
        }

        private void btnToExcel_Click(object sender, EventArgs e)
        {
            ExportExcel();
        }

        /// <summary>
        /// Writes the grid to an ExcelML file on the sheet "Generowanie" including summary rows;
        /// I/O errors are shown instead of thrown.
        /// </summary>
        private void RunExportToExcelML(string fileName, ref bool openExportFile)
        {
            // create new instance of ExportToExcelML
            ExportToExcelML excelExporter = new ExportToExcelML(gvDane);
            //set export settings
            excelExporter.SheetName = "Generowanie";
            excelExporter.SummariesExportOption = SummariesOption.ExportAll;
            try
            {
                //export to Excel
                excelExporter.RunExport(fileName);
            }
            catch (IOException ex)
            {
                RadMessageBox.Show(this, ex.Message, "I/O Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }

        }

        private void btnToPDF_Click(object sender, EventArgs e)
        {
            ExportPDF();
        }

        /// <summary>
        /// Grouping, filtering and the search row are switched directly on the grid; none of them
        /// re-query the database.
        /// </summary>
        private void radCBGrupuj_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            gvDane.EnableGrouping = radCBGrupuj.Checked;
        }

        private void radCBFiltr_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            gvDane.EnableFiltering = radCBFiltr.Checked;
        }

        private void radCBWyszukiwanie_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            gvDane.AllowSearchRow  = radCBWyszukiwanie.Checked;
        }

        private void radOdswiez_Click(object sender, EventArgs e)
        {
            // Wait cursor covers the whole query, which may run up to the 120-second command
            // timeout.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            ZasilGrida();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the expression editor for IleDoZam with validation turned off; like the Check
        /// editor below, its button is created hidden.
        /// </summary>
        private void radIloscZamExp_Click(object sender, EventArgs e)
        {
            RadExpressionEditorForm f = new RadExpressionEditorForm(gvDane.Columns["IleDoZam"]);
            f.CausesValidation = false;
            f.AutoValidate = AutoValidate.Disable;
            
            f.ShowDialog();
        }

        private void radZamowExp_Click(object sender, EventArgs e)
        {
            RadExpressionEditorForm.Show(gvDane, gvDane.Columns["Check"]);
        }

        /// <summary>
        /// Saves the grid's current layout into the active profile through a stored procedure,
        /// unless saving was forbidden through CzyMozeZapisywacUstawienia.
        /// </summary>
        public  void ZapiszUstawienieGrida()
        {
            if (bMozeZapisywacUstawieniaProfilu == false)
            {
                RadMessageBox.Show(this, String.Format("Brak uprawnień do uruchamiania operacji.\n<{0}>", "Zapisanie ustawień profilu", "i-CaldeFen2Navireo"));
                return;
            }
            // The layout is serialized before the connection opens, so it reflects the grid
            // exactly as the user left it.
            String ustawienia = PomocneRad.PomocneGridView.DajUstawieniaGrida(ref gvDane);            

            using (SqlConnection cnn = new SqlConnection(sConStr))
            {
                cnn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = cnn;

                    cmd.CommandText = "[__i-CaldeFen_Profile_ZmienUstawienia]";

                    SqlParameter prmId_Profilu = new SqlParameter("@id_profilu", System.Data.SqlDbType.Int);
                    prmId_Profilu.Direction = ParameterDirection.Input;
                    prmId_Profilu.Value = Settings.Default.AktywnyProfil;

                    cmd.Parameters.Add(prmId_Profilu);

                    cmd.Parameters.AddWithValue("@Ustawienia", ustawienia);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Applies the layout stored in the active profile. Any failure, including a missing
        /// profile leaving p null, is swallowed, so the grid keeps the layout FormatujGrida gave
        /// it.
        /// </summary>
        public  void WczytajUstawieniaGrida()
        {
            try
            {
                using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(sConStr))
                {
                    __i_CaldeFen_Profile p = _dc.__i_CaldeFen_Profiles.SingleOrDefault(z => z.id_profilu == Settings.Default.AktywnyProfil);
                    PomocneRad.PomocneGridView.WczytajUstawieniaGrida(ref gvDane, p.Grid_Ustawienia);
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Resets the stored layout by saving an empty settings string through the same procedure,
        /// then rebuilds the grid so the profile's column formatting is applied afresh.
        /// </summary>
        public void DomyslneUstawieniaGrida()
        {
            using (SqlConnection cnn = new SqlConnection(sConStr))
            {
                cnn.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = cnn;
                    cmd.CommandText = "[__i-CaldeFen_Profile_ZmienUstawienia]";

                    SqlParameter prmId_Profilu = new SqlParameter("@id_profilu", System.Data.SqlDbType.Int);
                    prmId_Profilu.Direction = ParameterDirection.Input;
                    prmId_Profilu.Value = Settings.Default.AktywnyProfil;

                    cmd.Parameters.Add(prmId_Profilu);

                    cmd.Parameters.AddWithValue("@Ustawienia", "");

                    cmd.ExecuteNonQuery();

                }
            }

            ZasilGrida();
        }
        

        /// <summary>
        /// Saves settings and, unless loading is in progress, refreshes when auto-refresh is on;
        /// the three drop-down handlers share this pattern.
        /// </summary>
        private void radDDLGrupy_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

            if (!bLadowanie)
            {
                Settings.Default.Save();
                if (Settings.Default.gvDane_AutoRefresh)
                {
                    ZasilGrida();
                }
            }
        }

        private void radDDLMagazyny_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (!bLadowanie)
            {
                Settings.Default.Save();
                if (Settings.Default.gvDane_AutoRefresh)
                {
                    ZasilGrida();
                }
            }
        }

        private void radDDLDostawcy_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (!bLadowanie)
            {

                Settings.Default.Save();
                if (Settings.Default.gvDane_AutoRefresh)
                {
                    ZasilGrida();
                }
            }
        }

        private void radBtnParametry_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection is opened before the window is created, so an unreachable
                // database is reported by the catch here rather than inside the window.
                using (SqlConnection cnn = new SqlConnection(sConStr))
                {
                    cnn.Open();

                    // The parameters window edits the active profile directly; the grid is not
                    // refreshed after it closes.
                    using (ParametryZD form = new ParametryZD(sConStr, Settings.Default.AktywnyProfil))
                    {
                        form.ZasilKontrolki();
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {

                RadMessageBox.Show(this, String.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "Parametry()", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void gvDane_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Space flips Check on every selected row at once; the cast expects a boolean in each
        /// cell, which the bit placeholder column provides.
        /// </summary>
        private void gvDane_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {

                gvDane.SelectedRows.ToList().ForEach(z => z.Cells["Check"].Value = !(Boolean)z.Cells["Check"].Value);
            }
        }

        /// <summary>
        /// Exposes the grid to hosting code, for example for its own exports or layout handling.
        /// </summary>
        public RadGridView Grid()
        {
          
            return gvDane;
        }


        private void gvDane_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void radCDDLGrupa_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turning the toggle on makes Check computed from the active profile's "Check" criteria
        /// and read-only; turning it off clears the expression and allows manual ticking. The
        /// change applies to the loaded grid at once, and FormatujGrida repeats it on every
        /// refresh.
        /// </summary>
        private void radTBCheck_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == ToggleState.On)
            {                
                using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(sConStr))
                {
                    gvDane.Columns["Check"].Expression = _dc.__i_CaldeFen_Zapytanias.SingleOrDefault(z => z.id_profilu == Settings.Default.AktywnyProfil && z.Nazwa == "Check").Kryteria;    
                }
                gvDane.Columns["Check"].ReadOnly = true;
            }
            else
            {
                gvDane.Columns["Check"].Expression = "";
                gvDane.Columns["Check"].ReadOnly = false;
            }
        }

        /// <summary>
        /// Same switch for IleDoZam: on means the quantity comes from the profile's "IleDoZam"
        /// criteria, off means it is typed by hand.
        /// </summary>
        private void radTBIloscZam_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == ToggleState.On)
            {
                using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(sConStr))
                {
                    gvDane.Columns["IleDoZam"].Expression = _dc.__i_CaldeFen_Zapytanias.SingleOrDefault(z => z.id_profilu == Settings.Default.AktywnyProfil && z.Nazwa == "IleDoZam").Kryteria;
                }
                gvDane.Columns["IleDoZam"].ReadOnly = true;
            }
            else
            {
                gvDane.Columns["IleDoZam"].Expression = "";
                gvDane.Columns["IleDoZam"].ReadOnly = false;
            }
        }

        private void radBtnKolumny_Click(object sender, EventArgs e)
        {
            try
            {
                // The window gets the active profile and the two profile permission flags, and
                // reads the current columns from the grid.
                Kolumny form = new Kolumny(sConStr, Settings.Default.AktywnyProfil, bDodanieProfilu, bZmianGlobalnegoProfilu);


                form.Ustaw(gvDane);
                
                var a = form.ShowDialog(this);

                // Columns changed in the database (deleted, saved, defaults restored) are loaded
                // also when the window is closed without applying.
                if (a == DialogResult.OK || form.bCzySaZmiany)
                {                    
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    ZasilGrida();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                RadMessageBox.Show(this, String.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace), "Kolumny()", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }
                
        /// <summary>
        /// Inverse of the restore in ZasilListy: writes each list's checked ids into the active
        /// profile as comma-separated text, e.g. groups 4 and 9 become "4,9" and an unchecked list
        /// becomes "". The profile row must exist, as p is used without a null check.
        /// </summary>
        public void ZapiszUstawieniaFiltrow()
        {
            using (DataClassesGTDataContext _dc = new DataClassesGTDataContext(sConStr))
            {
                __i_CaldeFen_Profile p = _dc.__i_CaldeFen_Profiles.SingleOrDefault(z => z.id_profilu == Settings.Default.AktywnyProfil);

                int[] a1 = radCDDLGrupa.CheckedItems.Select(z => Convert.ToInt32(z.Value)).ToArray();
                int[] a2 = radCDDLCecha.CheckedItems.Select(z => Convert.ToInt32(z.Value)).ToArray();
                int[] a3 = radCDDLFlaga.CheckedItems.Select(z => Convert.ToInt32(z.Value)).ToArray();
                int[] a4 = radCDDLDostawca.CheckedItems.Select(z => Convert.ToInt32(z.Value)).ToArray();
                int[] a5 = radCDDLProducent.CheckedItems.Select(z => Convert.ToInt32(z.Value)).ToArray();
                int[] a6 = radCDDLMagazyny.CheckedItems.Select(z => Convert.ToInt32(z.Value)).ToArray();

                p.Filtr_Grupy = (a1.Length == 0 ? "" : a1.Select(z => z.ToString()).Aggregate((x, y) => x + "," + y));
                p.Filtr_Cechy = (a2.Length == 0 ? "" : a2.Select(z => z.ToString()).Aggregate((x, y) => x + "," + y));
                p.Filtr_Flagi = (a3.Length == 0 ? "" : a3.Select(z => z.ToString()).Aggregate((x, y) => x + "," + y));
                p.Filtr_Dostawcy = (a4.Length == 0 ? "" : a4.Select(z => z.ToString()).Aggregate((x, y) => x + "," + y));
                p.Filtr_Producenci = (a5.Length == 0 ? "" : a5.Select(z => z.ToString()).Aggregate((x, y) => x + "," + y));
                p.Filtr_Magazyny = (a6.Length == 0 ? "" : a6.Select(z => z.ToString()).Aggregate((x, y) => x + "," + y));
                 
                _dc.SubmitChanges();
            }
            
        }

        public void ExportExcel() 
        {            
            // DPI awareness is changed for the whole process before the dialog and export run, and
            // is not restored afterwards.
            Pomocne.DPI.SetProcessDpiAwareness(Pomocne.DPI._Process_DPI_Awareness.Process_DPI_Unaware);
            
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "Excel (*.xlsx)|*.xlsx";

            if (saveFile.ShowDialog() != DialogResult.OK)
                return;

            if (saveFile.FileName.Equals(string.Empty))
            {
                RadMessageBox.Show("Podaj nazwę pliku.");
                return;
            }

            string path = saveFile.FileName;

            // The export is rendered into memory first and only then written out; FileMode.Create
            // replaces an existing file of the same name.
            using (MemoryStream stream = new MemoryStream())
            {

                GridViewSpreadExport exporter = new GridViewSpreadExport(this.gvDane);
                // Visual settings carry the grid's colors and formatting into the spreadsheet.
                exporter.ExportVisualSettings = true;

                SpreadExportRenderer renderer = new SpreadExportRenderer();
                exporter.RunExport(stream, renderer);

                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {                    
                    stream.WriteTo(fs);                  
                }
            }
        }

        public  void ExportPDF() 
        {
            Pomocne.DPI.SetProcessDpiAwareness(Pomocne.DPI._Process_DPI_Awareness.Process_DPI_Unaware);
            
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "PDF (*.pdf)|*.pdf";

            if (saveFile.ShowDialog() != DialogResult.OK)
                return;

            if (saveFile.FileName.Equals(string.Empty))
            {
                RadMessageBox.Show("Podaj nazwę pliku.");
                return;
            }

            string path = saveFile.FileName;

            using (MemoryStream stream = new MemoryStream())
            {

                GridViewPdfExport exporter = new GridViewPdfExport(this.gvDane);
                // Hidden columns such as tw_Id are left out, the output is scaled by 1.2 and
                // fitted to the page width.
                exporter.HiddenColumnOption = Telerik.WinControls.UI.Export.HiddenOption.DoNotExport;
                exporter.Scale = 1.2;
                exporter.FitToPageWidth = true;
                exporter.ExportVisualSettings = true;

                PdfExportRenderer renderer = new PdfExportRenderer();
                exporter.RunExport(stream, renderer);

                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    stream.WriteTo(fs);

                }
            }
        }

        /// <summary>
        /// Sends the checked rows to the order window. Nothing happens when the grid has no rows.
        /// </summary>
        public void TworzenieZD()
        {
            if (gvDane.Rows.Count > 0)
            {
                TworzenieZamowienia tworzenieZamowienia = new TworzenieZamowienia(sConStr, Settings.Default.AktywnyProfil);

                
                if (CzyDemo)
                {
                    RadMessageBox.Show(this, "Licencja demo.\nFunkcjonalność ograniczona do zamówienia 10 produktów.");
                }

                // NaPodstawie is a deferred query, so the grid cells are read when Zasil
                // enumerates it. Missing supplier or producer ids become 0 through the DBNull
                // default "0".
                IEnumerable<Ilosci> NaPodstawie = gvDane.Rows.Where(z => Convert.ToBoolean(z.Cells["Check"].Value)).Select(z => new Ilosci
                {
                    IdTow = Convert.ToInt32(z.Cells["tw_Id"].Value),
                    Ilosc = Convert.ToDecimal(z.Cells["IleDoZam"].Value),
                    JMZ = z.Cells["JMZ"].Value.ToString(),
                    Dostawca = Convert.ToInt32(Rozszerzenia.DefaultIfDbNull(z.Cells["tw_IdPodstDostawca"].Value, "0")),
                    Producent = Convert.ToInt32(Rozszerzenia.DefaultIfDbNull(z.Cells["tw_IdProducenta"].Value, "0"))
                });


                if (CzyDemo)
                {
                    // Take applies after the Check filter, so demo mode orders the first LimitDemo
                    // checked rows in grid order.
                    NaPodstawie = NaPodstawie.Take(LimitDemo);                    
                }              

                
                // The API object set by the overload of ZasilenieKontrolek that was used decides
                // which Zasil overload prepares the order.
                if (SferaGT == null)
                {
                    tworzenieZamowienia.Zasil(NaPodstawie, ref oNavireo);
                }
                else
                {
                    tworzenieZamowienia.Zasil(NaPodstawie, ref SferaGT);
                }
                




                // The window is shown modally and disposed once it closes.
                tworzenieZamowienia.ShowDialog();                
                tworzenieZamowienia.Dispose();
               
            }
        } 
        
        /// <summary>
        /// Stores the auto-refresh choice and saves it at once, so the next ZasilenieKontrolek call
        /// and every filter change follow it.
        /// </summary>
        private void radTBRefresh_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == ToggleState.On)
            {
                Properties.Settings.Default.gvDane_AutoRefresh = true;
            }
            else
            {
                Properties.Settings.Default.gvDane_AutoRefresh = false;
            }

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Shared by all six filter lists: with auto-refresh on, each single check or uncheck
        /// outside loading runs a full grid query.
        /// </summary>
        private void radCDDL_ItemCheckedChanged(object sender, RadCheckedListDataItemEventArgs e)
        {
            if (Settings.Default.gvDane_AutoRefresh)
            {
                if (!bLadowanie)
                {
                    ZasilGrida();
                }
            }
        }
    }
}
