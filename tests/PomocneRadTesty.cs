/*
 * Unit tests for the PomocneRad helpers, which add, select, remove and convert to and from XML the
 * items of Telerik drop-down lists, and for the Polish message localization provider. Controls are
 * passed by ref, as the helpers require. Event handlers record selection and check changes, so
 * each test can also prove that a helper raises events only when the state really changes.
 */
using System.Collections.Generic;
using System.Linq;
using PomocneRad;
using Telerik.WinControls;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    public class PomocneRadTesty
    {
        [Fact]
        public void ListaRozwijana_DodajIUstawWybrany()
        {
            RadDropDownList lista = new RadDropDownList();
            List<int> pozycje = new List<int>();
            // Records the index of each selection change, which is compared with the expected
            // sequence at the end.
            lista.SelectedIndexChanged += (s, e) => pozycje.Add(e.Position);
            PomocneDropDownList.DodajElement(ref lista, 5, "Pięć");
            // Values may be int or string: item 5 is added as int, and 7 and 9 as strings.
            PomocneDropDownList.DodajElement(ref lista, "7", "Siedem");
            PomocneDropDownList.DodajElement(ref lista, "9", "Dziewięć");

            PomocneDropDownList.UstawWybrany(ref lista, 7);
            Assert.Equal("Siedem", lista.SelectedItem.Text);
            // The value is matched by its text form, so "5" selects the item stored as int 5, and
            // SelectedValue keeps the int.
            PomocneDropDownList.UstawWybrany(ref lista, "5");
            Assert.Equal(5, lista.SelectedValue);
            PomocneDropDownList.UstawWybranyT(ref lista, "Dziewięć");
            Assert.Equal(2, lista.SelectedIndex);
            // UstawWybranyTekst matches part of the text, so "Sied" finds "Siedem", while
            // UstawWybranyT above needs the exact text.
            PomocneDropDownList.UstawWybranyTekst(ref lista, "Sied");
            Assert.Equal(1, lista.SelectedIndex);
            // An unknown value leaves the selection as it is and raises no event.
            PomocneDropDownList.UstawWybrany(ref lista, 42);
            Assert.Equal(1, lista.SelectedIndex);
            // The four positions come from the four calls that found a match. Adding items raised
            // no change.
            Assert.Equal(new[] { 1, 0, 2, 1 }, pozycje);
        }

        [Fact]
        public void ListaZaznaczana_DodajIUstawWybrane()
        {
            RadCheckedDropDownList lista = new RadCheckedDropDownList();
            int zmiany = 0;
            lista.ItemCheckedChanged += (s, e) => zmiany++;
            PomocneCheckedDropDownList.DodajElement(ref lista, 1, "Jeden");
            PomocneCheckedDropDownList.DodajElement(ref lista, "2", "Dwa");
            // The fourth argument checks the item as it is added.
            PomocneCheckedDropDownList.DodajElement(ref lista, 3, "Trzy", true);
            PomocneCheckedDropDownList.DodajElement(ref lista, 4, "Cztery");

            PomocneCheckedDropDownList.UstawWybrane(ref lista, new[] { 1, 2 });
            // Checking one value adds to the current checks and does not clear them, so all four
            // end up checked.
            PomocneCheckedDropDownList.UstawWybrany(ref lista, 4);
            Assert.Equal(new object[] { 1, "2", 3, 4 }, lista.CheckedItems.Select(z => z.Value));

            lista.Items.Cast<RadCheckedListDataItem>().ToList().ForEach(z => z.Checked = false);
            // "3" matches int 3 by text form, and "x" matches nothing and is skipped.
            PomocneCheckedDropDownList.UstawWybrane(ref lista, new[] { "3", "x" });
            PomocneCheckedDropDownList.UstawWybranyT(ref lista, "Jeden");
            // A part of the text anywhere in the item is enough: "wa" checks "Dwa".
            PomocneCheckedDropDownList.UstawWybranyTekst(ref lista, "wa");
            Assert.Equal(new[] { "Jeden", "Dwa", "Trzy" }, lista.CheckedItems.Select(z => z.Text));
            // The expected 10 equals three checks in the first round, four unchecks and three
            // checks in the second, with no event counted for the item added already checked.
            Assert.Equal(10, zmiany);
        }

        [Fact]
        public void UsunElement_ZObuList()
        {
            RadDropDownList lista = new RadDropDownList();
            PomocneDropDownList.DodajElement(ref lista, 1, "A");
            PomocneDropDownList.DodajElement(ref lista, 2, "B");
            PomocneDropDownList.DodajElement(ref lista, 3, "C");
            // Removal is by index, so 1 removes "B", and the out-of-range index 5 on the next line
            // is ignored.
            PomocneDropDownList.UsunElement(ref lista, 1);
            PomocneDropDownList.UsunElement(ref lista, 5);
            Assert.Equal(new[] { "A", "C" }, lista.Items.Select(z => z.Text));

            RadCheckedDropDownList zaznaczana = new RadCheckedDropDownList();
            PomocneCheckedDropDownList.DodajElement(ref zaznaczana, 1, "A", true);
            PomocneCheckedDropDownList.DodajElement(ref zaznaczana, 2, "B", true);
            // Index 0 removes the first item, and index 9 is ignored.
            PomocneCheckedDropDownList.UsunElement(ref zaznaczana, 0);
            PomocneCheckedDropDownList.UsunElement(ref zaznaczana, 9);
            Assert.Equal("B", zaznaczana.CheckedItems.Single().Text);
        }

        [Fact]
        public void Xml_ZasilIDajWyniki()
        {
            RadDropDownList lista = new RadDropDownList();
            PomocneDropDownList.DodajElement(ref lista, 7, 5.25m.ToString());
            PomocneDropDownList.DodajElement(ref lista, 8, "nie liczba");
            PomocneDropDownList.DodajElement(ref lista, 9, "12");
            // Only items whose text reads as a number are written, with the value as Poz and the
            // text as Wynik, so "nie liczba" is left out. The decimal is built with ToString so
            // the expected text follows the current culture.
            string xml = PomocneDropDownList.DajXML(ref lista);
            Assert.Equal("<Badania><Badanie><Poz>7</Poz><Wynik>" + 5.25m + "</Wynik></Badanie><Badanie><Poz>9</Poz><Wynik>12</Wynik></Badanie></Badania>", xml);

            RadDropDownList odczyt = new RadDropDownList();
            PomocneDropDownList.ZasilKontrolkeZXML(ref odczyt, xml);
            Assert.Equal(new[] { 5.25m.ToString(), "12" }, odczyt.Items.Select(z => z.Text));
            // Reading back keeps only the Wynik texts and numbers the items 1, 2 in order, and the
            // original Poz values 7 and 9 are not restored.
            Assert.Equal(new object[] { 1, 2 }, odczyt.Items.Select(z => z.Value));
            PomocneDropDownList.ZasilKontrolkeZXML(ref odczyt, "<Badania></Badania>");
            // An empty root replaces the earlier items, leaving the list empty.
            Assert.Empty(odczyt.Items);
        }

        [Fact]
        public void PolskiDostawcaKomunikatow()
        {
            RadMessageLocalizationProvider pl = new PL_RadMessageLocalizationProvider();
            // CurrentProvider is process-wide, so this assignment also affects any other code that
            // reads it.
            LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider = pl;
            Assert.Equal("Tak", LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider.GetLocalizedString(RadMessageStringId.Yes));
            Assert.Equal("Anuluj", pl.GetLocalizedString(RadMessageStringId.Cancel));
            Assert.Equal("Porzuć", pl.GetLocalizedString(RadMessageStringId.Abort));
            Assert.Equal("OK", pl.GetLocalizedString(RadMessageStringId.OK));
            // A key the Polish provider does not translate falls back to the same text as the
            // default provider.
            Assert.Equal(new RadMessageLocalizationProvider().GetLocalizedString("RadMessageBoxDetails"), pl.GetLocalizedString("RadMessageBoxDetails"));
        }
    }
}
