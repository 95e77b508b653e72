/*
 * Lets the user choose a document filter (document kind, document types, warehouses, categories,
 * flags) and a date range, then turns them into a SQL subquery that sums line quantities for one
 * product. Ustaw fills the category, warehouse and flag lists from the database, and Zasil or
 * FromXml then restores saved choices into the controls; Ustawienia and ToXml read them back. The
 * range comes from PrzeliczDaty: each end starts from today or from a picked date and is shifted
 * back by a count of units. It is recomputed whenever a date control changes and shown in
 * radLabel3. ToSQL reads the current checks and range each time it is called.
 */
using PomocneRad;
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;

namespace i_CaldeFen
{
    public partial class ctrlMiaraDokumenty : UserControl,IColumnEd
    {
        public ctrlMiaraDokumenty()
        {
            InitializeComponent();

            radDDLOd.Items.Clear();
            radDDLDo.Items.Clear();

            // Both unit lists get the five Okres values in the same order, so an index means the
            // same unit in both; saved settings keep only that index. Each item's value is the
            // Okres itself, which PrzeliczDaty casts back from SelectedValue.
            new[] { Okres.Dzień, Okres.Tydzień, Okres.Miesiąc, Okres.Kwartał, Okres.Rok }.ToList().ForEach(z => { radDDLOd.Items.Add(new RadListDataItem(z.ToString(), z)); radDDLDo.Items.Add(new RadListDataItem(z.ToString(), z)); });

            radDDLOd.SelectedIndex = radDDLDo.SelectedIndex = 0;

            radDDLRodzajDok.Items.Add("Dokumenty magazynowe");
            radDDLRodzajDok.Items.Add("Dokumenty handlowe");
            // Selecting the first kind fires radDDLRodzajDok_SelectedIndexChanged, which fills
            // the document type list with the warehouse types.
            radDDLRodzajDok.SelectedIndex = 0;
        }
        /// <summary>
        /// One connection serves all three list loads and is closed when disposed. Call this before
        /// Zasil, because Zasil can only check ids that already exist as items.
        /// </summary>
        public void Ustaw(String CS)
        {
            using (SqlConnection Cn = new SqlConnection(CS))
            {
                Cn.Open();
                PomocneCheckedDropDownList.ZasilKontrolke(ref radCDDLKategoria, Cn, "SELECT kat_id, kat_Nazwa FROM sl_Kategoria", "kat_id", "kat_Nazwa");
                PomocneCheckedDropDownList.ZasilKontrolke(ref radCDDLMagazyny, Cn, "SELECT mag_Id, mag_Nazwa FROM sl_Magazyn WHERE mag_Status=1", "mag_Id", "mag_Nazwa");
                // Each flag's text gets a prefix chosen by its group id. The WHERE clause loads
                // only groups that have a WHEN branch, so the ELSE text never appears.
                PomocneCheckedDropDownList.ZasilKontrolke(ref radCDDLFlaga, Cn, @"SELECT 
		flg_Id AS [Id], 
		CASE flg_IdGrupy
			WHEN 4 THEN 'FS - '
			WHEN 5 THEN 'KFS - '
			WHEN 6 THEN 'PA - '
			WHEN 8 THEN 'ZK - ' 
			WHEN 9 THEN 'ZD - ' 
			WHEN 10 THEN 'FZ - ' 
			WHEN 11 THEN 'KFZ - ' 
			WHEN 12 THEN 'WZ - '
			WHEN 13 THEN 'PZ - '
			ELSE '??'
		END	+flg_Text AS [Opis] 
	FROM fl__Flagi 
	WHERE flg_IdGrupy IN (4, 5, 6, 8, 9, 10, 11, 12, 13)
", "Id", "Opis");

            }
        }
        /// <summary>
        /// The radio buttons store the inverse of the saved flags: checked means the picked date is
        /// used, and OdDzis true means the start counts from today. Each assignment may fire a
        /// change handler and recompute the range; the last recomputation reflects every restored
        /// value.
        /// </summary>
        public void Zasil(DaterSetings x)
        {
            radRBDataWskazanaOd.IsChecked = !x.OdDzis;
            radRBDataWskazanaDo.IsChecked = !x.DoDzis;


            radSEOd.Value = x.Przesuwaj_ilosc_od;
            radSEDo.Value = x.Przesuwaj_ilosc_do;

            radDDLDo.SelectedIndex = x.Przesuwaj_jednostka_do;
            radDDLOd.SelectedIndex = x.Przesuwaj_jednostka_od;

            radDTPDo.Value = x.DO;
            radDTPOd.Value = x.Od;
            // The kind is set before the types are checked, because a change of kind rebuilds the
            // type list and drops any checks already made.
            radDDLRodzajDok.SelectedIndex = x.RodzajDok;
            // Every item is unchecked first, so only the saved ids end up checked. Saved ids with
            // no matching item are ignored.
            radCDDLTypyDok.Items.ToList().ForEach(z => ((RadCheckedListDataItem)z).Checked = false);
            if (x.Dokumenty != null && x.Dokumenty.Length > 0)
                radCDDLTypyDok.Items.Join(x.Dokumenty, z => z.Value, z => (object)z, (a, b) => (RadCheckedListDataItem)a).ToList().ForEach(z => z.Checked = true);

            radCDDLMagazyny.Items.ToList().ForEach(z => ((RadCheckedListDataItem)z).Checked = false);
            if (x.Magazyny != null && x.Magazyny.Length > 0)
                radCDDLMagazyny.Items.Join(x.Magazyny, z => Convert.ToInt32(z.Value), z => z, (a, b) => (RadCheckedListDataItem)a).ToList().ForEach(z => z.Checked = true);

            radCDDLKategoria.Items.ToList().ForEach(z => ((RadCheckedListDataItem)z).Checked = false);
            if (x.Kategoria != null && x.Kategoria.Length > 0)
                radCDDLKategoria.Items.Join(x.Kategoria, z => Convert.ToInt32(z.Value), z => z, (a, b) => (RadCheckedListDataItem)a).ToList().ForEach(z => z.Checked = true);

            radCDDLFlaga.Items.ToList().ForEach(z => ((RadCheckedListDataItem)z).Checked = false);
            if (x.Flaga != null && x.Flaga.Length > 0)
                radCDDLFlaga.Items.Join(x.Flaga, z => Convert.ToInt32(z.Value), z => z, (a, b) => (RadCheckedListDataItem)a).ToList().ForEach(z => z.Checked = true);
        }
        /// <summary>
        /// The range is recomputed on every call, so it follows the current date and also refreshes
        /// the label.
        /// </summary>
        public PrzedzialDat Data()
        { return PrzeliczDaty(); }
        private void PrzeliczDaty_ValueChanged(object sender, EventArgs e)
        {
            PrzeliczDaty();
        }
        /// <summary>
        /// Shifts the date backward by il units; a quarter counts as 3 months and a week as 7 days.
        /// For example, il = 2 with Tydzień gives d minus 14 days. AddMonths and AddYears clamp to
        /// the last valid day, so the 31st shifted back one month lands on the last day of the
        /// shorter month.
        /// </summary>
        DateTime PrzesunDate(DateTime d, int il, Okres o)
        {
            switch (o)
            {
                case Okres.Dzień:
                    return d.AddDays(-il);
                case Okres.Kwartał:
                    return d.AddMonths(-il * 3);
                case Okres.Miesiąc:
                    return d.AddMonths(-il);
                case Okres.Rok:
                    return d.AddYears(-il);
                case Okres.Tydzień:
                    return d.AddDays(-il * 7);
                default:
                    return d;
            }
        }
        /// <summary>
        /// Both ends stay today unless both unit lists have a selection. For example, a start from
        /// today with count 1 and unit Miesiąc, and an end from today with count 0, gives the range
        /// from the same day one month earlier up to today.
        /// </summary>
        PrzedzialDat PrzeliczDaty()
        {
            DateTime O = DateTime.Today;
            DateTime D = DateTime.Today;
            if (radDDLOd.SelectedIndex > -1 && radDDLDo.SelectedIndex > -1)
            {
                // A picked date keeps its time of day, while DateTime.Today is midnight. ToSQL
                // keeps only the date part.
                O = PrzesunDate(radRBDataWskazanaOd.IsChecked ? radDTPOd.Value : DateTime.Today, Convert.ToInt32(radSEOd.Value), (Okres)radDDLOd.SelectedValue);
                D = PrzesunDate(radRBDataWskazanaDo.IsChecked ? radDTPDo.Value : DateTime.Today, Convert.ToInt32(radSEDo.Value), (Okres)radDDLDo.SelectedValue);
            }
            radLabel3.Text = "Przedział: " + O.ToShortDateString() + " -- " + D.ToShortDateString();
            return new PrzedzialDat()
            {
                Do = D,
                Od = O
            };
        }
        private void radDateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Computes the range once on load, so the label shows it before the user changes anything.
        /// </summary>
        private void ctrlMiaraDokumenty_Load(object sender, EventArgs e)
        {
            radCheckBox2_ToggleStateChanged(sender, null);
        }

        private void radDateTimePicker1_RootElement_ChildrenChanged(object sender, Telerik.WinControls.ChildrenChangedEventArgs e)
        {

        }

        private void radDateTimePicker1_Click(object sender, EventArgs e)
        {

        }

        private void ctrlMiaraDokumenty_Click(object sender, EventArgs e)
        {

        }

        private void radCheckBox2_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            PrzeliczDaty_ValueChanged(sender, args);
        }

        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            PrzeliczDaty_ValueChanged(sender, e);
        }

        private void radCheckBox1_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            PrzeliczDaty_ValueChanged(sender, args);
        }

        /// <summary>
        /// Builds a parenthesised scalar subquery that returns 0 when no rows match. It is
        /// correlated on Tw.tw_Id, so the enclosing query must provide a source aliased Tw. An
        /// empty checked list adds no filter for that column, and every IN list holds only integers
        /// written in invariant culture.
        /// </summary>
        public string ToSQL()
        {

            String SQL = "(select isnull(sum([ob_IloscMag]),0) ";
            // A line item counts through the document of the chosen kind: its trade document for
            // trade documents, its warehouse document for warehouse ones, so an item on both is
            // counted once.
            SQL += " from [dok__Dokument] WITH (NOLOCK) join [dok_Pozycja] WITH (NOLOCK) on " + (radDDLRodzajDok.SelectedIndex == 1 ? "[ob_DokHanId]" : "[ob_DokMagId]") + " = [dok_Id] where ";
            SQL += "ob_TowId = Tw.tw_Id ";
            SQL += "and dok_DefiniowalnyId IS NULL ";
            if (radCDDLTypyDok.CheckedItems.Count > 0)
                SQL += "and [dok_Typ] in (" + radCDDLTypyDok.CheckedItems.Select(z => Convert.ToInt32(z.Value).ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b) + ") ";

            if (radCDDLMagazyny.CheckedItems.Count > 0)
                SQL += "and [dok_MagId] in (" + radCDDLMagazyny.CheckedItems.Select(z => Convert.ToInt32(z.Value).ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b) + ")";

            if (radCDDLKategoria.CheckedItems.Count > 0)
                SQL += "and [dok_KatId] in (" + radCDDLKategoria.CheckedItems.Select(z => Convert.ToInt32(z.Value).ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b) + ")";

            // A document passes when it carries at least one of the checked flags in fl_Wartosc.
            if (radCDDLFlaga.CheckedItems.Count > 0)
                SQL += "and [dok_Id] in (SELECT  flw_IdObiektu FROM fl_Wartosc WHERE flw_IdFlagi IN (" + radCDDLFlaga.CheckedItems.Select(z => Convert.ToInt32(z.Value).ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b) + "))";


            // BETWEEN includes both end dates, which are written as yyyy-MM-dd and converted with
            // style 121. Data() runs twice here, and each run recomputes the range and updates the
            // label. Only documents with dok_Status above 0 are counted.
            SQL += "and [dok_DataWyst] between convert(date, '" + Data().Od.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "' ,121) and convert(date,'" + Data().Do.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "',121) and [dok_Status]>0) ";
            return SQL;
        }

        /// <summary>
        /// Saves the pickers' dates and the shift unit and count, so the range is rebuilt from
        /// them (or from today) when loaded.
        /// </summary>
        public DaterSetings Ustawienia()
        {
            DaterSetings d = new DaterSetings()
            {
                Od = radDTPOd.Value,
                DO = radDTPDo.Value,
                OdDzis = !radRBDataWskazanaOd.IsChecked,
                DoDzis = !radRBDataWskazanaDo.IsChecked,
                Dokumenty = radCDDLTypyDok.CheckedItems.Select(z => Convert.ToInt32(z.Value)).ToArray(),
                Magazyny = radCDDLMagazyny.CheckedItems.Select(z => Convert.ToInt32(z.Value)).ToArray(),
                Kategoria = radCDDLKategoria.CheckedItems.Select(z => Convert.ToInt32(z.Value)).ToArray(),
                Flaga = radCDDLFlaga.CheckedItems.Select(z => Convert.ToInt32(z.Value)).ToArray(),
                Przesuwaj_jednostka_do = radDDLDo.SelectedIndex,
                Przesuwaj_jednostka_od = radDDLOd.SelectedIndex,
                Przesuwaj_ilosc_od = Convert.ToInt32(radSEOd.Value),
                Przesuwaj_ilosc_do = Convert.ToInt32(radSEDo.Value),
                RodzajDok = radDDLRodzajDok.SelectedIndex
            };
            return d;
        }

        private void radGroupBox1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Locks only the kind, category and flag lists; the types, warehouses and date controls
        /// stay editable. The property has no getter.
        /// </summary>
        public Boolean ReadOnly
        {
            set
            {
                radDDLRodzajDok.ReadOnly = radCDDLKategoria.ReadOnly = radCDDLFlaga.ReadOnly = value;
            }
        }

        private void radCDDLMagazyny_ItemCheckedChanged(object sender, RadCheckedListDataItemEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilding the list drops every check. The values are dok_Typ codes: ToSQL filters on
        /// them and Ustawienia saves them. Index 0 gives the warehouse types and index 1 the trade
        /// types, which matches the column ToSQL joins on.
        /// </summary>
        private void radDDLRodzajDok_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            radCDDLTypyDok.Items.Clear();
            switch (radDDLRodzajDok.SelectedIndex)
            {
                case 0:
                    radCDDLTypyDok.Items.Add(new RadCheckedListDataItem() { Text = "PZ", Value = 10, Checked = false });
                    radCDDLTypyDok.Items.Add(new RadCheckedListDataItem() { Text = "WZ", Value = 11, Checked = false });
                    radCDDLTypyDok.Items.Add(new RadCheckedListDataItem() { Text = "PW", Value = 12, Checked = false });
                    radCDDLTypyDok.Items.Add(new RadCheckedListDataItem() { Text = "RW", Value = 13, Checked = false });
                    break;
                case 1:
                    radCDDLTypyDok.Items.Add(new RadCheckedListDataItem() { Text = "FZ", Value = 1, Checked = false });
                    radCDDLTypyDok.Items.Add(new RadCheckedListDataItem() { Text = "FS", Value = 2, Checked = false });
                    radCDDLTypyDok.Items.Add(new RadCheckedListDataItem() { Text = "KFZ", Value = 5, Checked = false });
                    radCDDLTypyDok.Items.Add(new RadCheckedListDataItem() { Text = "KFS", Value = 6, Checked = false });
                    radCDDLTypyDok.Items.Add(new RadCheckedListDataItem() { Text = "ZD", Value = 15, Checked = false });
                    radCDDLTypyDok.Items.Add(new RadCheckedListDataItem() { Text = "ZK", Value = 16, Checked = false });
                    radCDDLTypyDok.Items.Add(new RadCheckedListDataItem() { Text = "PA", Value = 21, Checked = false });
                    break;
                default:
                    break;
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void radDateTimePicker2_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            PrzeliczDaty_ValueChanged(sender, args);
        }
        /// <summary>
        /// Settings round-trip through DaterSetings, so ToXml output restores the same choices with
        /// FromXml once Ustaw has filled the lists.
        /// </summary>
        public String ToXml() { return Ustawienia().ToXml(); }
        public void FromXml(String x) { Zasil(DaterSetings.FromXml(x)); }
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both date-choice radio buttons are wired to this handler, so switching either end
        /// between today and a picked date recomputes the range.
        /// </summary>
        private void radRBDataWskazanaOd_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            PrzeliczDaty();
        }

        /// <summary>
        /// Both unit lists share this handler, so changing either unit recomputes the range.
        /// </summary>
        private void radDDLOd_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            PrzeliczDaty();
        }
    }
}
