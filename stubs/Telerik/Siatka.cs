// Zastępnik Telerik (stubs/Telerik): siatka RadGridView na DataGridView. Dane zawsze leżą w DataTable
// (tabela podana wprost albo zbudowana z encji zapytania LINQ to SQL); wyrażenia kolumn, filtr
// i wyszukiwanie liczy System.Data (DataColumn.Expression, DataView.RowFilter).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;

namespace Telerik.WinControls.UI.Localization
{
    public static class RadGridStringId
    {
        public const string GroupingPanelDefaultMessage = "GroupingPanelDefaultMessage";
        public const string FilterRowText = "FilterRowText";
        public const string SearchRowText = "SearchRowText";
    }

    /// <summary>Domyślne (angielskie) teksty siatki.</summary>
    public class RadGridLocalizationProvider : LocalizationProvider<RadGridLocalizationProvider>
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadGridStringId.GroupingPanelDefaultMessage: return "Group by:";
                case RadGridStringId.FilterRowText: return "Filter:";
                case RadGridStringId.SearchRowText: return "Search:";
                // Ids other than the three above give an empty string in this stub, unlike
                // Telerik, whose grid provider has an English text for each of its ids.
                default: return string.Empty;
            }
        }
    }
}

namespace Telerik.WinControls.UI
{
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);
    public delegate void ValueChangingEventHandler(object sender, ValueChangingEventArgs e);
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void CommandCellClickEventHandler(object sender, GridViewCellEventArgs e);

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement) { CellElement = cellElement; }
        public GridCellElement CellElement { get; private set; }
    }

    public class ValueChangingEventArgs : CancelEventArgs
    {
        public ValueChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column, int rowIndex, int columnIndex)
        {
            Row = row;
            Column = column;
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }
        public GridViewRowInfo Row { get; private set; }
        public GridViewColumn Column { get; private set; }
        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
    }

    public class GridCellElement : RadElement
    {
        public GridViewColumn ColumnInfo { get; internal set; }
        public GridViewRowInfo RowInfo { get; internal set; }
        public int RowIndex { get; internal set; }
    }

    public class GridDataCellElement : GridCellElement
    {
    }

    public class GridCommandCellElement : GridDataCellElement
    {
        public GridCommandCellElement() { Children.Add(new RadButtonElement()); }
        public RadButtonElement CommandButton { get { return (RadButtonElement)Children[0]; } }
    }

    public class GridViewCellInfo
    {
        private readonly GridViewRowInfo wiersz;
        private readonly string kolumna;

        internal GridViewCellInfo(GridViewRowInfo wiersz, string kolumna)
        {
            this.wiersz = wiersz;
            this.kolumna = kolumna;
        }

        public GridViewDataColumn ColumnInfo { get { return wiersz.Grid.Columns[kolumna]; } }

        /// <summary>Wartość z wiersza danych (NULL z SQL zostaje DBNull; z encji: null), dla kolumny
        /// z wyrażeniem wartość wyliczona. Zapis trafia do wiersza danych.</summary>
        public object Value
        {
            get { return wiersz.Grid.DajWartosc(wiersz, kolumna); }
            set { wiersz.Grid.UstawWartosc(wiersz, kolumna, value); }
        }
    }

    public class GridViewCellInfoCollection
    {
        private readonly GridViewRowInfo wiersz;
        internal GridViewCellInfoCollection(GridViewRowInfo wiersz) { this.wiersz = wiersz; }
        public GridViewCellInfo this[string name] { get { return new GridViewCellInfo(wiersz, name); } }
    }

    public class GridViewRowInfo
    {
        internal GridViewRowInfo(RadGridView grid, DataRow dane, int index)
        {
            Grid = grid;
            Dane = dane;
            Index = index;
            Cells = new GridViewCellInfoCollection(this);
        }

        internal RadGridView Grid { get; private set; }
        internal DataRow Dane { get; private set; }

        public int Index { get; private set; }
        public GridViewCellInfoCollection Cells { get; private set; }
        /// <summary>
        /// For an entity source this is the DataRow filled from the entity, not the entity object
        /// that Telerik would return.
        /// </summary>
        public object DataBoundItem { get { return Dane; } }

        public bool IsSelected
        {
            get { DataGridViewRow r = Grid.WierszWidoku(this); return r != null && r.Selected; }
            set { DataGridViewRow r = Grid.WierszWidoku(this); if (r != null) r.Selected = value; }
        }

        public bool IsCurrent
        {
            get { DataGridViewRow r = Grid.WierszWidoku(this); return r != null && Grid.Widok.CurrentRow == r; }
            set { if (value) Grid.UstawBiezacy(this); }
        }
    }

    public class GridViewRowCollection : ReadOnlyCollection<GridViewRowInfo>
    {
        internal GridViewRowCollection(IList<GridViewRowInfo> wiersze) : base(wiersze) { }
    }

    public class GridViewTemplate : ISupportInitialize
    {
        private readonly RadGridView grid;
        private GridViewAutoSizeColumnsMode autoSize;

        internal GridViewTemplate(RadGridView grid) { this.grid = grid; }

        /// <summary>
        /// AllowAddNewRow, AllowDeleteRow, AllowCellContextMenu and AllowColumnChooser are only
        /// stored. The view never adds or deletes rows for the user and shows none of these menus,
        /// while in Telerik these settings switch on the new row, row deletion, the cell menu and
        /// the column chooser.
        /// </summary>
        public bool AllowAddNewRow { get; set; }
        public bool AllowCellContextMenu { get; set; } = true;
        public bool AllowColumnChooser { get; set; } = true;
        public bool AllowColumnReorder { get { return grid.Widok.AllowUserToOrderColumns; } set { grid.Widok.AllowUserToOrderColumns = value; } }
        public bool AllowDeleteRow { get; set; }
        public bool AllowRowResize { get { return grid.Widok.AllowUserToResizeRows; } set { grid.Widok.AllowUserToResizeRows = value; } }
        public bool AutoGenerateColumns { get; set; } = true;
        public bool ShowRowHeaderColumn { get { return grid.Widok.RowHeadersVisible; } set { grid.Widok.RowHeadersVisible = value; } }
        public TableViewDefinition ViewDefinition { get; set; }
        public GridViewColumnCollection Columns { get { return grid.Columns; } }
        public object DataSource { get { return grid.DataSource; } set { grid.DataSource = value; } }
        public bool EnableGrouping { get { return grid.EnableGrouping; } set { grid.EnableGrouping = value; } }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return autoSize; }
            set
            {
                autoSize = value;
                grid.Widok.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (GridViewDataColumn c in grid.Columns)
                    c.Odswiez();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadGridView : UserControl, ISupportInitialize
    {
        private readonly FlowLayoutPanel pasek = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Visible = false };
        private readonly Label etGrupy = new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
        private readonly ComboBox grupa = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        private readonly Label etFiltru = new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
        private readonly ComboBox filtrKolumna = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        private readonly TextBox filtr = new TextBox { Width = 120 };
        private readonly Label etSzukaj = new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
        private readonly TextBox szukaj = new TextBox { Width = 160 };

        private readonly HashSet<GridViewDataColumn> wygenerowane = new HashSet<GridViewDataColumn>();
        private readonly Dictionary<string, Dictionary<DataRow, object>> zapisane = new Dictionary<string, Dictionary<DataRow, object>>();
        private readonly Dictionary<DataRow, GridViewRowInfo> mapa = new Dictionary<DataRow, GridViewRowInfo>();
        private object dataSource;
        private DataTable tabela;
        private bool zEncji;
        private bool wiazanie;
        private bool grupowanie, filtrowanie, wyszukiwanie;

        public RadGridView()
        {
            Widok = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window
            };
            MasterTemplate = new GridViewTemplate(this);
            Columns = new GridViewColumnCollection();
            Columns.CollectionChanged += Columns_CollectionChanged;
            Rows = new GridViewRowCollection(new List<GridViewRowInfo>());

            pasek.Controls.AddRange(new Control[] { etGrupy, grupa, etFiltru, filtrKolumna, filtr, etSzukaj, szukaj });
            grupa.SelectedIndexChanged += (s, e) => ZastosujFiltr();
            filtrKolumna.SelectedIndexChanged += (s, e) => ZastosujFiltr();
            filtr.TextChanged += (s, e) => ZastosujFiltr();
            szukaj.TextChanged += (s, e) => ZastosujFiltr();
            Controls.Add(Widok);
            Controls.Add(pasek);

            Widok.SelectionChanged += (s, e) => { if (!wiazanie) SelectionChanged?.Invoke(this, e); };
            Widok.CellFormatting += Widok_CellFormatting;
            Widok.CellContentClick += Widok_CellContentClick;
            Widok.CellDoubleClick += (s, e) => CellDoubleClick?.Invoke(this, ArgumentyKomorki(e.RowIndex, e.ColumnIndex));
            Widok.CurrentCellDirtyStateChanged += Widok_CurrentCellDirtyStateChanged;
            Widok.CellValueChanged += (s, e) => { if (!wiazanie) ValueChanged?.Invoke(this, EventArgs.Empty); };
            Widok.ColumnHeaderMouseClick += Widok_ColumnHeaderMouseClick;
            Widok.RowPostPaint += Widok_RowPostPaint;
            Widok.DataError += (s, e) => e.ThrowException = false;
            Widok.KeyUp += (s, e) => OnKeyUp(e);
            Widok.Click += (s, e) => OnClick(e);
        }

        internal DataGridView Widok { get; private set; }

        public GridViewTemplate MasterTemplate { get; private set; }
        public GridViewColumnCollection Columns { get; private set; }
        /// <summary>
        /// Rows is a snapshot taken on each DataSource assignment, so rows later added to or
        /// removed from the table do not appear in it, unlike Telerik, whose row collection follows
        /// the bound data.
        /// </summary>
        public GridViewRowCollection Rows { get; private set; }
        public int RowCount { get { return Rows.Count; } }
        public bool ShowCellErrors { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        /// <summary>
        /// ThemeName is only stored and no theme is applied, unlike Telerik.
        /// </summary>
        public string ThemeName { get; set; }

        public event EventHandler SelectionChanged;
        public event EventHandler ValueChanged;
        public event ValueChangingEventHandler ValueChanging;
        public event CellFormattingEventHandler CellFormatting;
        public event GridViewCellEventHandler CellDoubleClick;
        public event CommandCellClickEventHandler CommandCellClick;

        public void BeginInit() { }
        public void EndInit() { }

        public void BeginUpdate() { Widok.SuspendLayout(); }
        public void EndUpdate() { Widok.ResumeLayout(); Widok.Invalidate(); }

        public GridViewRowCollection SelectedRows
        {
            get
            {
                return new GridViewRowCollection(Widok.SelectedRows.Cast<DataGridViewRow>()
                    .Select(r => (r.DataBoundItem as DataRowView)?.Row)
                    .Where(r => r != null && mapa.ContainsKey(r))
                    .Select(r => mapa[r]).OrderBy(r => r.Index).ToList());
            }
        }

        /// <summary>
        /// All three are false by default. They show one strip above the grid with a column list, a
        /// column filter and a search box, in place of Telerik's grouping panel, filter row and
        /// search row.
        /// </summary>
        public bool EnableGrouping { get { return grupowanie; } set { grupowanie = value; UstawPasek(); } }
        public bool EnableFiltering { get { return filtrowanie; } set { filtrowanie = value; UstawPasek(); } }
        public bool AllowSearchRow { get { return wyszukiwanie; } set { wyszukiwanie = value; UstawPasek(); } }

        /// <summary>DataTable, zapytanie (lista) encji albo null. Wiersze i kolumny są gotowe od razu
        /// po przypisaniu; zapytanie jest wykonywane w tej chwili.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                wiazanie = true;
                try
                {
                    dataSource = value;
                    foreach (GridViewDataColumn c in wygenerowane.ToList())
                        Columns.Remove(c);
                    wygenerowane.Clear();
                    zapisane.Clear();
                    Widok.DataSource = null;
                    tabela = DajTabele(value, out zEncji);
                    if (tabela != null && MasterTemplate.AutoGenerateColumns)
                    {
                        foreach (DataColumn dc in tabela.Columns)
                        {
                            if (Columns[dc.ColumnName] != null)
                                continue;
                            GridViewDataColumn c = dc.DataType == typeof(bool) ? new GridViewCheckBoxColumn()
                                : CzyLiczba(dc.DataType) ? new GridViewDecimalColumn() : new GridViewTextBoxColumn();
                            c.Name = c.FieldName = c.HeaderText = dc.ColumnName;
                            c.DataType = dc.DataType;
                            c.IsAutoGenerated = true;
                            wygenerowane.Add(c);
                            Columns.Add(c);
                        }
                    }
                    PrzebudujWiersze();
                    foreach (GridViewDataColumn c in Columns.Where(c => !string.IsNullOrEmpty(c.Expression)))
                        UstawWyrazenie(c);
                    foreach (GridViewDataColumn c in Columns)
                        PowiazKolumne(c);
                    Widok.DataSource = tabela == null ? null : tabela.DefaultView;
                    OdswiezListyKolumn();
                    ZastosujFiltr();
                }
                finally
                {
                    wiazanie = false;
                }
            }
        }

        private static bool CzyLiczba(Type t)
        {
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int)
                || t == typeof(long) || t == typeof(short) || t == typeof(byte);
        }

        /// <summary>Tabela z danymi źródła; encje (np. zapytanie LINQ to SQL) dają kolumnę na każdą
        /// prostą właściwość.</summary>
        private static DataTable DajTabele(object zrodlo, out bool encje)
        {
            encje = false;
            // A BindingSource gives an empty grid here, while Telerik binds to it like any other
            // list.
            if (zrodlo == null || zrodlo is BindingSource)
                return null;
            if (zrodlo is DataTable dt)
                return dt;
            if (zrodlo is DataView dv)
                return dv.Table;
            IEnumerable lista = zrodlo as IEnumerable;
            if (lista == null)
                return null;
            Type typ = (zrodlo as IQueryable)?.ElementType
                ?? zrodlo.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
            encje = true;
            DataTable tabela = new DataTable(typ.Name);
            PropertyInfo[] wlasciwosci = typ.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && CzyProsty(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType)).ToArray();
            foreach (PropertyInfo p in wlasciwosci)
                tabela.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            // An entity query is read once into the table, so edits in the grid change the table
            // rows and not the entity objects, which Telerik would edit directly.
            foreach (object o in lista)
                tabela.Rows.Add(wlasciwosci.Select(p => p.GetValue(o, null) ?? DBNull.Value).ToArray());
            tabela.AcceptChanges();
            return tabela;
        }

        private static bool CzyProsty(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid);
        }

        private void PrzebudujWiersze()
        {
            mapa.Clear();
            List<GridViewRowInfo> wiersze = new List<GridViewRowInfo>();
            if (tabela != null)
            {
                foreach (DataRow r in tabela.Rows)
                {
                    GridViewRowInfo w = new GridViewRowInfo(this, r, wiersze.Count);
                    wiersze.Add(w);
                    mapa[r] = w;
                }
            }
            Rows = new GridViewRowCollection(wiersze);
        }

        /// <summary>Nazwa kolumny tabeli, z której kolumna siatki bierze wartości.</summary>
        private string NazwaDanych(GridViewDataColumn c)
        {
            if (!string.IsNullOrEmpty(c.FieldName) && tabela != null && tabela.Columns.Contains(c.FieldName))
                return c.FieldName;
            if (!string.IsNullOrEmpty(c.Expression) || tabela != null && tabela.Columns.Contains("#" + c.Name))
                return "#" + c.Name;
            return !string.IsNullOrEmpty(c.FieldName) ? c.FieldName : c.Name;
        }

        private void PowiazKolumne(GridViewDataColumn c)
        {
            if (c.Widok == null)
                return;
            string nazwa = NazwaDanych(c);
            c.Widok.DataPropertyName = tabela != null && tabela.Columns.Contains(nazwa) ? nazwa : "";
        }

        /// <summary>Ustawia wyrażenie na kolumnie tabeli. Wartości kolumny z danych są zapamiętane
        /// i wracają, gdy wyrażenie zostanie wyczyszczone.</summary>
        internal void UstawWyrazenie(GridViewDataColumn c)
        {
            if (tabela == null)
                return;
            string nazwa = NazwaDanych(c);
            DataColumn dc = tabela.Columns[nazwa];
            if (string.IsNullOrEmpty(c.Expression))
            {
                if (dc == null || string.IsNullOrEmpty(dc.Expression))
                    return;
                dc.Expression = "";
                dc.ReadOnly = false;
                if (zapisane.TryGetValue(nazwa, out Dictionary<DataRow, object> wartosci))
                {
                    foreach (KeyValuePair<DataRow, object> w in wartosci)
                        w.Key[dc] = w.Value;
                    zapisane.Remove(nazwa);
                }
            }
            else if (dc == null)
            {
                tabela.Columns.Add(nazwa, c is GridViewCheckBoxColumn ? typeof(bool) : typeof(object), WyrazenieDanych(c.Expression));
                PowiazKolumne(c);
            }
            else
            {
                if (string.IsNullOrEmpty(dc.Expression) && !zapisane.ContainsKey(nazwa))
                    zapisane[nazwa] = tabela.Rows.Cast<DataRow>().ToDictionary(r => r, r => r[dc]);
                dc.Expression = WyrazenieDanych(c.Expression);
            }
            Widok.Invalidate();
        }

        /// <summary>Wyrażenie siatki w składni DataColumn.Expression: teksty w cudzysłowach "..."
        /// stają się tekstami w apostrofach.</summary>
        private static string WyrazenieDanych(string wyrazenie)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            char? w = null;
            foreach (char z in wyrazenie)
            {
                if (w == null && (z == '"' || z == '\'' || z == '['))
                {
                    w = z == '[' ? ']' : z;
                    sb.Append(z == '"' ? '\'' : z);
                }
                else if (w != null && z == w)
                {
                    sb.Append(z == '"' ? '\'' : z);
                    w = null;
                }
                else
                    sb.Append(w == '"' && z == '\'' ? "''" : z.ToString());
            }
            return sb.ToString();
        }

        internal object DajWartosc(GridViewRowInfo wiersz, string kolumna)
        {
            GridViewDataColumn c = Columns[kolumna];
            string nazwa = c != null ? NazwaDanych(c) : kolumna;
            if (tabela == null || !tabela.Columns.Contains(nazwa))
                return null;
            object v = wiersz.Dane[nazwa];
            return zEncji && v == DBNull.Value ? null : v;
        }

        internal void UstawWartosc(GridViewRowInfo wiersz, string kolumna, object wartosc)
        {
            GridViewDataColumn c = Columns[kolumna];
            string nazwa = c != null ? NazwaDanych(c) : kolumna;
            if (tabela == null || !tabela.Columns.Contains(nazwa) || !string.IsNullOrEmpty(tabela.Columns[nazwa].Expression))
                return;
            wiersz.Dane[nazwa] = wartosc ?? DBNull.Value;
            Widok.Invalidate();
        }

        internal DataGridViewRow WierszWidoku(GridViewRowInfo wiersz)
        {
            return Widok.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (r.DataBoundItem as DataRowView)?.Row == wiersz.Dane);
        }

        private GridViewRowInfo WierszDanych(int indeksWidoku)
        {
            if (indeksWidoku < 0 || indeksWidoku >= Widok.Rows.Count)
                return null;
            DataRow r = (Widok.Rows[indeksWidoku].DataBoundItem as DataRowView)?.Row;
            return r != null && mapa.ContainsKey(r) ? mapa[r] : null;
        }

        private GridViewDataColumn KolumnaWidoku(int indeksKolumny)
        {
            if (indeksKolumny < 0 || indeksKolumny >= Widok.Columns.Count)
                return null;
            DataGridViewColumn w = Widok.Columns[indeksKolumny];
            return Columns.FirstOrDefault(c => c.Widok == w);
        }

        internal void UstawBiezacy(GridViewRowInfo wiersz)
        {
            DataGridViewRow r = WierszWidoku(wiersz);
            DataGridViewCell komorka = r?.Cells.Cast<DataGridViewCell>().FirstOrDefault(k => k.Visible);
            if (komorka != null)
                Widok.CurrentCell = komorka;
        }

        private GridViewCellEventArgs ArgumentyKomorki(int wiersz, int kolumna)
        {
            GridViewRowInfo w = WierszDanych(wiersz);
            return new GridViewCellEventArgs(w, KolumnaWidoku(kolumna), w == null ? -1 : w.Index, kolumna);
        }

        private GridCellElement ElementKomorki(int wiersz, int kolumna)
        {
            GridViewDataColumn c = KolumnaWidoku(kolumna);
            GridViewRowInfo w = WierszDanych(wiersz);
            if (c == null || w == null)
                return null;
            GridCellElement el = c is GridViewCommandColumn ? new GridCommandCellElement() : new GridDataCellElement();
            el.ColumnInfo = c;
            el.RowInfo = w;
            el.RowIndex = w.Index;
            // A new element is made for every formatting call, and only CommandButton.Enabled set
            // by a handler is read back. Other settings on the element change nothing on screen,
            // unlike Telerik, where the handler styles the visible cell.
            CellFormatting?.Invoke(this, new CellFormattingEventArgs(el));
            return el;
        }

        private void Widok_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridViewDataColumn c = KolumnaWidoku(e.ColumnIndex);
            if (c != null && !string.IsNullOrEmpty(c.FormatString) && e.Value is IFormattable)
            {
                e.Value = c.Formatuj(e.Value);
                e.FormattingApplied = true;
            }
            if (e.RowIndex >= 0 && ElementKomorki(e.RowIndex, e.ColumnIndex) is GridCommandCellElement cmd && !cmd.CommandButton.Enabled)
                e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = SystemColors.GrayText;
        }

        private void Widok_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Wyłączony przycisk (CellFormatting ustawia Enabled) nie zgłasza kliknięcia.
            if (e.RowIndex >= 0 && ElementKomorki(e.RowIndex, e.ColumnIndex) is GridCommandCellElement cmd && cmd.CommandButton.Enabled)
                CommandCellClick?.Invoke(cmd, ArgumentyKomorki(e.RowIndex, e.ColumnIndex));
        }

        private void Widok_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridViewCell komorka = Widok.CurrentCell;
            // ValueChanging is raised only for check box cells, when their edit becomes dirty,
            // whereas Telerik raises it for edits in any column.
            if (!Widok.IsCurrentCellDirty || !(komorka is DataGridViewCheckBoxCell))
                return;
            ValueChangingEventArgs args = new ValueChangingEventArgs(komorka.Value, komorka.EditedFormattedValue);
            ValueChanging?.Invoke(this, args);
            if (args.Cancel)
                Widok.CancelEdit();
            else
                Widok.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// No check box is drawn in the header. A click on the header of such a column sets every
        /// row passing the filter to true, or to false when all are already true, where Telerik
        /// toggles a header check box.
        /// </summary>
        private void Widok_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridViewCheckBoxColumn c = KolumnaWidoku(e.ColumnIndex) as GridViewCheckBoxColumn;
            if (c == null || !c.EnableHeaderCheckBox || c.ReadOnly || !string.IsNullOrEmpty(c.Expression) || tabela == null)
                return;
            string nazwa = NazwaDanych(c);
            List<DataRow> widoczne = tabela.DefaultView.Cast<DataRowView>().Select(v => v.Row).ToList();
            bool wartosc = !widoczne.All(r => r[nazwa] is bool b && b);
            widoczne.ForEach(r => r[nazwa] = wartosc);
            Widok.Invalidate();
        }

        private void Widok_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Grupowanie: wiersze posortowane wg kolumny, linia tam, gdzie zaczyna się nowa grupa.
            GridViewDataColumn c = grupowanie ? grupa.SelectedItem as GridViewDataColumn : null;
            if (c == null || e.RowIndex <= 0)
                return;
            if (!Equals(DajWartosc(WierszDanych(e.RowIndex), c.Name), DajWartosc(WierszDanych(e.RowIndex - 1), c.Name)))
                e.Graphics.DrawLine(new Pen(Color.SteelBlue, 2), e.RowBounds.Left, e.RowBounds.Top + 1, e.RowBounds.Right, e.RowBounds.Top + 1);
        }

        private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null && e.Action != NotifyCollectionChangedAction.Move)
            {
                foreach (GridViewDataColumn c in e.OldItems)
                {
                    if (c.Widok != null)
                        Widok.Columns.Remove(c.Widok);
                    c.Widok = null;
                    c.Owner = null;
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                Widok.Columns.Clear();
                foreach (GridViewDataColumn c in Columns)
                    c.Widok = null;
            }
            foreach (GridViewDataColumn c in Columns.Where(c => c.Widok == null))
            {
                c.Owner = this;
                c.Widok = c.UtworzWidok();
                c.Widok.SortMode = c is GridViewCommandColumn ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                Widok.Columns.Add(c.Widok);
                PowiazKolumne(c);
                c.Odswiez();
            }
            // Każda kolumna po kolei przechodzi na koniec. .NET przesuwa pozostałe; Mono numeruje
            // je od nowa (przy równych DisplayIndex pierwsza jest ta o niższym Index), więc tam
            // koniec to wartość za ostatnią.
            int koniec = Widok.Columns.Count - (Type.GetType("Mono.Runtime") == null ? 1 : 0);
            foreach (GridViewDataColumn c in Columns)
                c.Widok.DisplayIndex = koniec;
            OdswiezListyKolumn();
        }

        private void UstawPasek()
        {
            RadGridLocalizationProvider teksty = LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider;
            etGrupy.Text = teksty.GetLocalizedString(RadGridStringId.GroupingPanelDefaultMessage);
            etFiltru.Text = teksty.GetLocalizedString(RadGridStringId.FilterRowText);
            etSzukaj.Text = teksty.GetLocalizedString(RadGridStringId.SearchRowText);
            etGrupy.Visible = grupa.Visible = grupowanie;
            etFiltru.Visible = filtrKolumna.Visible = filtr.Visible = filtrowanie;
            etSzukaj.Visible = szukaj.Visible = wyszukiwanie;
            if (!grupowanie)
                grupa.SelectedIndex = -1;
            if (!filtrowanie)
                filtr.Text = "";
            if (!wyszukiwanie)
                szukaj.Text = "";
            pasek.Visible = grupowanie || filtrowanie || wyszukiwanie;
            ZastosujFiltr();
        }

        private void OdswiezListyKolumn()
        {
            foreach (ComboBox lista in new[] { grupa, filtrKolumna })
            {
                object wybrana = lista.SelectedItem;
                lista.Items.Clear();
                lista.DisplayMember = "HeaderText";
                lista.Items.AddRange(Columns.Where(c => c.IsVisible && c.AllowFiltering && !(c is GridViewCommandColumn)).ToArray());
                if (wybrana != null && lista.Items.Contains(wybrana))
                    lista.SelectedItem = wybrana;
            }
        }

        private static string Wzorzec(string tekst)
        {
            string t = tekst.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            return "'%" + t + "%'";
        }

        private string JakoTekst(GridViewDataColumn c)
        {
            return "CONVERT([" + NazwaDanych(c).Replace("]", "\\]") + "], 'System.String')";
        }

        /// <summary>Filtr (kolumna zawiera tekst), wyszukiwanie (któraś widoczna kolumna zawiera
        /// tekst) i sortowanie wg kolumny grupowania na widoku tabeli.</summary>
        private void ZastosujFiltr()
        {
            if (tabela == null)
                return;
            List<string> warunki = new List<string>();
            // Filtering works on one column at a time and only as "contains text", whereas
            // Telerik's filter row has a cell for each column with a choice of operators.
            if (filtrowanie && filtrKolumna.SelectedItem is GridViewDataColumn fk && filtr.Text.Length > 0)
                warunki.Add(JakoTekst(fk) + " LIKE " + Wzorzec(filtr.Text));
            // Search hides rows with no match in any visible column, whereas Telerik's search row
            // highlights matches and keeps every row shown.
            if (wyszukiwanie && szukaj.Text.Length > 0)
            {
                string[] kolumny = Columns.Where(c => c.IsVisible && !(c is GridViewCommandColumn) && tabela.Columns.Contains(NazwaDanych(c)))
                    .Select(c => JakoTekst(c) + " LIKE " + Wzorzec(szukaj.Text)).ToArray();
                if (kolumny.Length > 0)
                    warunki.Add("(" + string.Join(" OR ", kolumny) + ")");
            }
            tabela.DefaultView.RowFilter = string.Join(" AND ", warunki);
            // Grouping only sorts the view by one chosen column, and RowPostPaint draws a line
            // between groups. There are no group header rows to expand or collapse as in Telerik.
            GridViewDataColumn g = grupowanie ? grupa.SelectedItem as GridViewDataColumn : null;
            if (g != null)
                tabela.DefaultView.Sort = "[" + NazwaDanych(g).Replace("]", "\\]") + "]";
            Widok.Invalidate();
        }

        /// <summary>Kolumny do eksportu w kolejności wyświetlania (bez kolumn poleceń).</summary>
        internal List<GridViewDataColumn> KolumnyEksportu(bool tylkoWidoczne)
        {
            return Columns.Where(c => !(c is GridViewCommandColumn) && (c.IsVisible || !tylkoWidoczne)).ToList();
        }

        /// <summary>Wiersze w kolejności i z filtrem widoku.</summary>
        internal List<GridViewRowInfo> WierszeEksportu()
        {
            if (tabela == null)
                return new List<GridViewRowInfo>();
            return tabela.DefaultView.Cast<DataRowView>().Where(v => mapa.ContainsKey(v.Row)).Select(v => mapa[v.Row]).ToList();
        }
    }
}
