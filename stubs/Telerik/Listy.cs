// Zastępnik Telerik (stubs/Telerik): listy rozwijane (także z elementami do zaznaczania) i lista,
// zbudowane na ComboBox i ListBox z WinForms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; private set; }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadListDataItem
    {
        private string text = "";

        public RadListDataItem() { }
        public RadListDataItem(string text, object value) { this.text = text; Value = value; }

        internal RadDropDownList Owner { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Owner?.OdswiezElement(this); }
        }

        public object Value { get; set; }

        public override string ToString()
        {
            return Owner != null ? Owner.TekstElementu(this) : Text;
        }
    }

    public class RadCheckedListDataItem : RadListDataItem
    {
        private bool zaznaczony;

        public bool Checked
        {
            get { return zaznaczony; }
            set
            {
                if (zaznaczony == value)
                    return;
                zaznaczony = value;
                (Owner as RadCheckedDropDownList)?.ZmianaZaznaczenia(this);
            }
        }
    }

    public delegate void RadCheckedListDataItemEventHandler(object sender, RadCheckedListDataItemEventArgs e);

    public class RadCheckedListDataItemEventArgs : EventArgs
    {
        public RadCheckedListDataItemEventArgs(RadCheckedListDataItem item) { Item = item; }
        public RadCheckedListDataItem Item { get; private set; }
    }

    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly RadDropDownList owner;

        internal RadListDataItemCollection(RadDropDownList owner) { this.owner = owner; }

        public void Add(string text)
        {
            Add(new RadListDataItem(text, text));
        }

        public void AddRange(IEnumerable<RadListDataItem> items)
        {
            owner.BeginUpdate();
            foreach (RadListDataItem item in items.ToList())
                Add(item);
            owner.EndUpdate();
        }

        /// <summary>Indeks pierwszego elementu o danym tekście albo -1.</summary>
        public int IndexOf(string text)
        {
            for (int i = 0; i < Count; i++)
                if (string.Equals(this[i].Text, text, StringComparison.InvariantCulture))
                    return i;
            return -1;
        }

        protected override void InsertItem(int index, RadListDataItem item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.ZmianaElementow();
        }

        protected override void SetItem(int index, RadListDataItem item)
        {
            item.Owner = owner;
            base.SetItem(index, item);
            owner.ZmianaElementow();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            owner.ZmianaElementow();
        }

        protected override void ClearItems()
        {
            foreach (RadListDataItem item in this)
                item.Owner = null;
            base.ClearItems();
            owner.ZmianaElementow();
        }
    }

    /// <summary>Lista rozwijana: Items z RadListDataItem; SelectedIndexChanged (z pozycją) przy każdej
    /// zmianie wyboru, z kodu też, i gdy wyczyszczenie listy usuwa wybór.</summary>
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        private RadListDataItem wybrany;
        private bool synchronizacja;
        private int aktualizacje;

        public RadDropDownList()
        {
            Items = new RadListDataItemCollection(this);
        }

        public RootRadElement RootElement { get; } = new RootRadElement();
        /// <summary>
        /// ThemeName is only stored and no theme is ever applied in this stub, while Telerik
        /// controls restyle themselves to the named theme.
        /// </summary>
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public new event PositionChangedEventHandler SelectedIndexChanged;

        public new RadListDataItemCollection Items { get; private set; }
        public RadEasingType DropDownAnimationEasing { get; set; }
        public string AutoCompleteDisplayMember { get; set; }
        public string AutoCompleteValueMember { get; set; }

        public new RadDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>
        /// ReadOnly is mapped onto Enabled here, so a read-only list is fully disabled; in Telerik
        /// ReadOnly is a separate setting from Enabled.
        /// </summary>
        public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }

        public new int SelectedIndex
        {
            get { return wybrany == null ? -1 : Items.IndexOf(wybrany); }
            set
            {
                if (value < -1 || value >= Items.Count)
                    throw new ArgumentOutOfRangeException("value", value, "SelectedIndex");
                Wybierz(value < 0 ? null : Items[value]);
            }
        }

        public new RadListDataItem SelectedItem
        {
            get { return wybrany; }
            set { Wybierz(value != null && Items.Contains(value) ? value : null); }
        }

        public new object SelectedValue
        {
            get { return wybrany?.Value; }
        }

        public new void BeginUpdate()
        {
            if (aktualizacje++ == 0)
                base.BeginUpdate();
        }

        public new void EndUpdate()
        {
            if (aktualizacje > 0 && --aktualizacje == 0)
                base.EndUpdate();
        }

        internal virtual string TekstElementu(RadListDataItem item)
        {
            return item.Text;
        }

        internal void OdswiezElement(RadListDataItem item)
        {
            int i = base.Items.IndexOf(item);
            if (i >= 0)
            {
                synchronizacja = true;
                base.Items[i] = item;
                synchronizacja = false;
            }
        }

        /// <summary>Przepisuje elementy do ComboBox; gdy wybrany element zniknął, wybór przechodzi na -1.</summary>
        internal void ZmianaElementow()
        {
            synchronizacja = true;
            try
            {
                base.BeginUpdate();
                base.Items.Clear();
                foreach (RadListDataItem item in Items)
                    base.Items.Add(item);
                base.EndUpdate();
                if (wybrany != null && !Items.Contains(wybrany))
                    wybrany = null;
                UstawWyswietlanie();
            }
            finally
            {
                synchronizacja = false;
            }
            if (wybrany == null && poprzedniIndeks != -1)
                ZglosZmiane();
        }

        private int poprzedniIndeks = -1;

        private void Wybierz(RadListDataItem item)
        {
            wybrany = item;
            synchronizacja = true;
            try { UstawWyswietlanie(); }
            finally { synchronizacja = false; }
            if (SelectedIndex != poprzedniIndeks)
                ZglosZmiane();
        }

        private void ZglosZmiane()
        {
            poprzedniIndeks = SelectedIndex;
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(poprzedniIndeks));
        }

        internal virtual void UstawWyswietlanie()
        {
            base.SelectedIndex = wybrany == null ? -1 : Items.IndexOf(wybrany);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (synchronizacja)
                return;
            WyborUzytkownika(base.SelectedIndex);
        }

        internal virtual void WyborUzytkownika(int indeks)
        {
            wybrany = indeks >= 0 && indeks < Items.Count ? Items[indeks] : null;
            if (SelectedIndex != poprzedniIndeks)
                ZglosZmiane();
        }
    }

    /// <summary>Lista rozwijana z zaznaczaniem: wybranie elementu z listy przełącza jego Checked;
    /// pole pokazuje zaznaczone elementy rozdzielone średnikami.</summary>
    public class RadCheckedDropDownList : RadDropDownList
    {
        public RadCheckedDropDownList()
        {
            KeyPress += (s, e) => e.Handled = true;
        }

        public event RadCheckedListDataItemEventHandler ItemCheckedChanged;

        public bool AutoSizeItems { get; set; }

        public ReadOnlyCollection<RadCheckedListDataItem> CheckedItems
        {
            get { return Items.OfType<RadCheckedListDataItem>().Where(z => z.Checked).ToList().AsReadOnly(); }
        }

        /// <summary>
        /// Check state is shown as a "[x] " or "[  ] " text prefix on each entry, where Telerik
        /// draws a real check box beside the item.
        /// </summary>
        internal override string TekstElementu(RadListDataItem item)
        {
            RadCheckedListDataItem c = item as RadCheckedListDataItem;
            return (c != null && c.Checked ? "[x] " : "[  ] ") + item.Text;
        }

        internal void ZmianaZaznaczenia(RadCheckedListDataItem item)
        {
            OdswiezElement(item);
            UstawWyswietlanie();
            ItemCheckedChanged?.Invoke(this, new RadCheckedListDataItemEventArgs(item));
        }

        internal override void UstawWyswietlanie()
        {
            if (base.SelectedIndex != -1)
                base.SelectedIndex = -1;
            Text = string.Join("; ", CheckedItems.Select(z => z.Text));
        }

        internal override void WyborUzytkownika(int indeks)
        {
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            int indeks = ((ComboBox)this).SelectedIndex;
            if (indeks >= 0 && indeks < Items.Count && Items[indeks] is RadCheckedListDataItem item)
            {
                item.Checked = !item.Checked;
                if (IsHandleCreated)
                    BeginInvoke(new Action(UstawWyswietlanie));
            }
        }
    }

    /// <summary>Lista powiązana z tabelą (DataSource, DisplayMember, ValueMember).</summary>
    public class RadListControl : ListBox, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Ponowne przypisanie tej samej tabeli odświeża listę.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                string wyswietl = DisplayMember, wartosc = ValueMember;
                base.DataSource = null;
                base.DataSource = value;
                DisplayMember = wyswietl;
                ValueMember = wartosc;
            }
        }

        /// <summary>
        /// Builds new RadListDataItem objects from the bound rows on every read, so each call
        /// returns fresh instances; Telerik returns the list's own data items.
        /// </summary>
        public new IList<RadListDataItem> SelectedItems
        {
            get
            {
                return base.SelectedItems.Cast<object>()
                    .Select(o => new RadListDataItem(GetItemText(o), FilterItemOnProperty(o, ValueMember)))
                    .ToList();
            }
        }
    }
}
