/*
 * Runs the product-list control ctrlListaProduktowDoZD against the sample database. Each test gets
 * a fresh profile owned by user 900: the constructor creates it, and Dispose deletes it together
 * with its column rows. The constructor also makes that profile active in the settings and shows
 * the control in a form, and each test then loads data with Zasil. The tests check saved filters,
 * the order-proposal grid, column definitions, document and stock measures, creating ZD orders by
 * contractor rule, and ZD parameters stored per profile. NowyProfil and Sql open and close their
 * own connection on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using i_CaldeFen;
using Telerik.WinControls.UI;
using Xunit;
using Ustawienia = i_CaldeFen.Properties.Settings;

namespace Tests
{
    /// <summary>Testy listy produktów na bazie przykładowej; każdy na własnym profilu (użytkownik 900).</summary>
    public class ListaProduktowTesty : IDisposable
    {
        /// <summary>
        /// Owner id written into every test profile and passed to the control when it loads, so the
        /// control sees the profiles created here.
        /// </summary>
        private const int Uzytkownik = 900;
        private readonly int profil;
        private readonly Form okno = new Form();
        private readonly ctrlListaProduktowDoZD lista = new ctrlListaProduktowDoZD { Dock = DockStyle.Fill };

        public ListaProduktowTesty()
        {
            // A random eight-character hex suffix keeps profile names distinct between tests
            // sharing one database.
            profil = NowyProfil("Test " + Guid.NewGuid().ToString("N").Substring(0, 8));
            // Makes this profile the active one in the settings. ParametryZD_ZapisaneWProfilu
            // resets it to 0 to show that dialog works on the id it is given.
            Ustawienia.Default.AktywnyProfil = profil;
            okno.Controls.Add(lista);
            // Showing the form creates the window handles for the control and its children before
            // the tests drive them.
            okno.Show();
        }

        public void Dispose()
        {
            okno.Dispose();
            // The form is disposed before the cleanup, and the profile's column rows are deleted
            // before the profile row itself.
            Sql("DELETE FROM [__i-CaldeFen_Zapytania] WHERE id_profilu = @p; DELETE FROM [__i-CaldeFen_Profile] WHERE id_profilu = @p", profil);
        }

        /// <summary>Profil z kolumnami domyślnymi, jak go dodaje ctrlProfile.</summary>
        public static int NowyProfil(string nazwa)
        {
            using (SqlConnection c = Baza.Otworz())
            {
                // Inserts the profile with fixed default ZD settings and returns the new id
                // through SCOPE_IDENTITY in the same batch.
                SqlCommand cmd = new SqlCommand("INSERT INTO [__i-CaldeFen_Profile] (Nazwa, id_wlasciciela, ZD_DomyslnyKontrahent, ZD_DomyslnyMagazynID, ZD_DomyslnaCena, ZD_PokazywacZD) VALUES (@n, @u, -1, 1, -1, 1); SELECT SCOPE_IDENTITY()", c);
                cmd.Parameters.AddWithValue("@n", nazwa);
                cmd.Parameters.AddWithValue("@u", Uzytkownik);
                int id = Convert.ToInt32(cmd.ExecuteScalar());
                // The stored procedure adds the profile's default column rows, which Dispose later
                // deletes.
                cmd = new SqlCommand("[__i-CaldeFen_Zapytania_Dodaj]", c) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.AddWithValue("@id_profilu", id);
                cmd.ExecuteNonQuery();
                return id;
            }
        }

        public static object Sql(string sql, int p)
        {
            using (SqlConnection c = Baza.Otworz())
            {
                SqlCommand cmd = new SqlCommand(sql, c);
                cmd.Parameters.AddWithValue("@p", p);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// By default the control loads without demo mode and with a limit of 5, which takes effect
        /// only when demo is on.
        /// </summary>
        private void Zasil(bool demo = false, int limit = 5)
        {
            InsERT.Subiekt subiekt = InsERT.GT.UruchomSubiekta(Baza.Polaczenie());
            // Every call starts a new session and reloads the control's lists for the test user.
            lista.ZasilenieKontrolek(ref subiekt, Baza.Polaczenie(), demo, limit, Uzytkownik);
        }

        private RadCheckedDropDownList Lista(string nazwa)
        {
            return Okna.Kontrolka<RadCheckedDropDownList>(lista, nazwa);
        }

        private static void Zaznacz(RadCheckedDropDownList l, params string[] teksty)
        {
            // Checks exactly the listed texts and unchecks everything else, so calling it with no
            // texts clears all checks.
            foreach (RadCheckedListDataItem i in l.Items)
                i.Checked = teksty.Contains(i.Text);
        }

        private Dictionary<string, GridViewRowInfo> Wiersze()
        {
            // Keys rows as Symbol/Magazyn, for example SR-M6/MAG. ToDictionary throws on a
            // duplicate key, so the grid must have at most one row per product and warehouse.
            return lista.Grid().Rows.ToDictionary(r => r.Cells["Symbol"].Value + "/" + r.Cells["Magazyn"].Value);
        }

        [Fact]
        public void Filtry_ZapisaneIOdtworzone()
        {
            Zasil();
            // Both lists come back sorted by name.
            Assert.Equal(new[] { "HURTOWNIA-A", "KRAM", "TECHMET" }, Lista("radCDDLDostawca").Items.Select(i => i.Text));
            Assert.Equal(new[] { "Magazyn główny", "Sklep" }, Lista("radCDDLMagazyny").Items.Select(i => i.Text));

            Zaznacz(Lista("radCDDLDostawca"), "HURTOWNIA-A", "TECHMET");
            Zaznacz(Lista("radCDDLMagazyny"), "Sklep");
            lista.ZapiszUstawieniaFiltrow();
            // Checked suppliers are stored as a comma-separated list of their ids, not their
            // names, and the checked warehouse is stored the same way.
            Assert.Equal("1,2", Sql("SELECT Filtr_Dostawcy FROM [__i-CaldeFen_Profile] WHERE id_profilu = @p", profil));
            Assert.Equal("2", Sql("SELECT Filtr_Magazyny FROM [__i-CaldeFen_Profile] WHERE id_profilu = @p", profil));

            Zaznacz(Lista("radCDDLDostawca"));
            Zaznacz(Lista("radCDDLMagazyny"));
            // With all checks cleared in memory, ZasilListy must restore them from the saved
            // profile.
            lista.ZasilListy();
            Assert.Equal(new[] { "HURTOWNIA-A", "TECHMET" }, Lista("radCDDLDostawca").CheckedItems.Select(i => i.Text));
            Assert.Equal(new[] { "Sklep" }, Lista("radCDDLMagazyny").CheckedItems.Select(i => i.Text));
        }

        [Fact]
        public void ZasilGrida_PropozycjaZamowieniaFiltrDostawcyIDemo()
        {
            Zasil();
            lista.ZasilGrida();
            // With the order-quantity toggle on, the grid shows IleDoZam. With the check toggle
            // on, a row is ticked only when its quantity is above zero: SR-M8/SKL with 45 is
            // ticked, SR-M6/SKL with 0 is not.
            Okna.Kontrolka<RadToggleButton>(lista, "radTBIloscZam").ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            Okna.Kontrolka<RadToggleButton>(lista, "radTBCheck").ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            Dictionary<string, GridViewRowInfo> w = Wiersze();
            // 12 towarów (bez usługi i zablokowanego) w 2 aktywnych magazynach.
            Assert.Equal(24, w.Count);
            // Proposed order quantities checked per product and warehouse.
            Assert.Equal(460m, Convert.ToDecimal(w["SR-M6/MAG"].Cells["IleDoZam"].Value));
            Assert.Equal(45m, Convert.ToDecimal(w["SR-M8/SKL"].Cells["IleDoZam"].Value));
            Assert.Equal(0m, Convert.ToDecimal(w["SR-M6/SKL"].Cells["IleDoZam"].Value));
            Assert.Equal(true, w["SR-M8/SKL"].Cells["Check"].Value);
            Assert.Equal(false, w["SR-M6/SKL"].Cells["Check"].Value);

            Zaznacz(Lista("radCDDLDostawca"), "KRAM");
            lista.ZasilGrida();
            // With only KRAM checked, 8 of the 24 rows remain, and every one of them names KRAM as
            // supplier.
            Assert.Equal(8, lista.Grid().RowCount);
            Assert.All(lista.Grid().Rows, r => Assert.Equal("KRAM", r.Cells["Dostawca"].Value));

            // Demo mode with the default limit of 5 shows a message before the grid loads and then
            // caps the grid at five rows.
            Zasil(true);
            string komunikat = null;
            // ZasilGrida is wrapped as the show function, so its message box can be captured and
            // closed by the step.
            Okna.Modalnie(() => { lista.ZasilGrida(); return DialogResult.OK; }, () => (komunikat = Okna.ZamknijKomunikat("")) != null);
            Assert.Contains("Licencja demo", komunikat);
            Assert.Equal(5, lista.Grid().RowCount);
        }

        /// <summary>Kliknięcie przycisku w kolumnie poleceń siatki (jak myszą).</summary>
        private static void KliknijPolecenie(RadGridView siatka, string kolumna, string nazwa)
        {
            // The grid is driven through its single inner DataGridView. Calling the non-public
            // OnCellContentClick by reflection raises CellContentClick the way a mouse click on
            // the button cell does. The row is found by Nazwa and the column by header text;
            // Single throws unless exactly one matches.
            DataGridView widok = siatka.Controls.OfType<DataGridView>().Single();
            int wiersz = siatka.Rows.Single(r => Equals(r.Cells["Nazwa"].Value, nazwa)).Index;
            int k = widok.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == kolumna).Index;
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(widok, new object[] { new DataGridViewCellEventArgs(k, wiersz) });
        }

        /// <summary>Dwuklik wiersza siatki (jak myszą: najpierw zaznaczenie).</summary>
        private static void Dwuklik(RadGridView siatka, int wiersz)
        {
            DataGridView widok = siatka.Controls.OfType<DataGridView>().Single();
            // The current cell is set to the row's first visible cell before the double-click, so
            // handlers that read the current row see the clicked one.
            DataGridViewCell c = widok.Rows[wiersz].Cells.Cast<DataGridViewCell>().First(x => x.Visible);
            widok.CurrentCell = c;
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(widok, new object[] { new DataGridViewCellEventArgs(c.ColumnIndex, wiersz) });
        }

        [Fact]
        public void Kolumny_DodanieKazdegoTypuWalidacjaIUsuniecie()
        {
            Zasil();
            Form k = null;
            string blad1 = null, blad2 = null, blad3 = null;
            // Adds a column definition: click add, pick the type by list index, then type the
            // name. Saving is left to the caller.
            Action<int, string> dodaj = (typ, nazwa) =>
            {
                Okna.Kontrolka<RadButton>(k, "radBtnDodajKolumne").PerformClick();
                Okna.Kontrolka<RadDropDownList>(k, "radDDLTyp").SelectedIndex = typ;
                Okna.Kontrolka<RadMaskedEditBox>(k, "radTBNazwa").Text = nazwa;
            };
            // Steps: open the columns dialog from the list; save a name containing a space and
            // capture the letters-and-digits error; rename it to the existing Symbol and capture
            // the uniqueness error; add three valid columns and delete one; edit the system
            // column; apply.
            Okna.Modalnie(() => { Okna.Kontrolka<RadButton>(lista, "radBtnKolumny").PerformClick(); return DialogResult.OK; },
                () => (k = Application.OpenForms.OfType<Kolumny>().FirstOrDefault()) != null,
                () => { dodaj(0, "Zła nazwa"); return Okna.Kliknij(k, "radBtnZapisz"); },
                () => (blad1 = Okna.ZamknijKomunikat("")) != null,
                () => { Okna.Kontrolka<RadMaskedEditBox>(k, "radTBNazwa").Text = "Symbol"; return Okna.Kliknij(k, "radBtnZapisz"); },
                () => (blad2 = Okna.ZamknijKomunikat("")) != null,
                () =>
                {
                    Okna.Kontrolka<RadMaskedEditBox>(k, "radTBNazwa").Text = "Sprzedaz";
                    Okna.Kontrolka<RadButton>(k, "radBtnZapisz").PerformClick();
                    // List index 1 is stored in Typ as 2, and index 2 as 3, as the Typ assertions
                    // below check.
                    dodaj(1, "StanRazem");
                    Okna.Kontrolka<RadButton>(k, "radBtnZapisz").PerformClick();
                    dodaj(2, "DoMax");
                    // The expression column refers to other columns by name in square brackets.
                    Okna.Kontrolka<RadTextBox>(k, "radTBWyrazenie").Text = "[StanMax] - [Stan]";
                    Okna.Kontrolka<RadButton>(k, "radBtnZapisz").PerformClick();
                    // The delete is queued with BeginInvoke so this step returns before the
                    // confirmation titled Usuwanie opens; the next step closes that box.
                    k.BeginInvoke(new Action(() => KliknijPolecenie(Okna.Kontrolka<RadGridView>(k, "radGVKolumny"), "Usuń", "Sprzedaz")));
                    return true;
                },
                () => Okna.ZamknijKomunikat("Usuwanie") != null,
                // Pierwszy wiersz ("Zam.", systemowa) otwarty dwuklikiem; nazwa innej kolumny odrzucona.
                () =>
                {
                    Dwuklik(Okna.Kontrolka<RadGridView>(k, "radGVKolumny"), 0);
                    Okna.Kontrolka<RadMaskedEditBox>(k, "radTBNazwa").Text = "Symbol";
                    return Okna.Kliknij(k, "radBtnZapisz");
                },
                () => (blad3 = Okna.ZamknijKomunikat("")) != null,
                () =>
                {
                    // The system column keeps its own name and is only marked not shown.
                    Okna.Kontrolka<RadMaskedEditBox>(k, "radTBNazwa").Text = "Check";
                    Okna.Kontrolka<RadCheckBox>(k, "radCBWyswietlana").Checked = false;
                    Okna.Kontrolka<RadButton>(k, "radBtnZapisz").PerformClick();
                    // Applying closes the work in the dialog and reloads the list, which the grid
                    // assertions below rely on.
                    return Okna.Kliknij(k, "radBtnZastosujUstawienia");
                });

            Assert.Contains("jedynie cyfry i litery", blad1);
            Assert.DoesNotContain("uniklna", blad1);
            Assert.Contains("uniklna", blad2);
            Assert.Contains("uniklna", blad3);
            // Hiding a system column clears Aktywne instead of deleting the row, while the deleted
            // user column is gone entirely.
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM [__i-CaldeFen_Zapytania] WHERE id_profilu = @p AND Nazwa = 'Check' AND Aktywne = 1", profil)));
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM [__i-CaldeFen_Zapytania] WHERE id_profilu = @p AND Nazwa = 'Sprzedaz'", profil)));
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT Typ FROM [__i-CaldeFen_Zapytania] WHERE id_profilu = @p AND Nazwa = 'StanRazem'", profil)));
            Assert.Equal(3, Convert.ToInt32(Sql("SELECT Typ FROM [__i-CaldeFen_Zapytania] WHERE id_profilu = @p AND Nazwa = 'DoMax'", profil)));
            // Po zastosowaniu lista przeładowana z nowymi kolumnami.
            GridViewRowInfo sr = Wiersze()["SR-M6/MAG"];
            // For SR-M6, StanRazem is the stock summed over warehouses, 65, the same total the
            // stock measure gives below. DoMax evaluates StanMax minus Stan to 460 in the main
            // warehouse.
            Assert.Equal(65m, Convert.ToDecimal(sr.Cells["StanRazem"].Value));
            Assert.Equal(460m, Convert.ToDecimal(sr.Cells["DoMax"].Value));
            // Nieaktywna kolumna systemowa zostaje w liście, ukryta.
            Assert.False(lista.Grid().Columns["Check"].IsVisible);

            // Przywrócenie domyślnych i zamknięcie okna bez "Zastosuj": lista bez dodanych kolumn.
            Okna.Modalnie(() => { Okna.Kontrolka<RadButton>(lista, "radBtnKolumny").PerformClick(); return DialogResult.OK; },
                () => (k = Application.OpenForms.OfType<Kolumny>().FirstOrDefault()) != null && Okna.Kliknij(k, "radBtnPrzywrocDomyslne"),
                () => Okna.ZamknijKomunikat("Przywracanie") != null,
                () => { k.BeginInvoke(new Action(k.Close)); return true; });
            // Restoring defaults removes the added columns in the database at once after its
            // confirmation. Closing the dialog, queued so the step can return, still leaves the
            // grid without them.
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM [__i-CaldeFen_Zapytania] WHERE id_profilu = @p AND Nazwa = 'StanRazem'", profil)));
            Assert.Null(lista.Grid().Columns["StanRazem"]);
        }

        [Fact]
        public void Kolumny_BezProfiluTylkoDoOdczytu()
        {
            // Profile id 0 opens the dialog read-only: the title has an empty name and the add
            // button is hidden.
            using (Kolumny k = new Kolumny(Baza.Polaczenie(), 0))
                Okna.Modalnie(k.ShowDialog, () =>
                {
                    Assert.Equal("Kolumny profilu ()", k.Text);
                    Assert.False(Okna.Kontrolka<RadButton>(k, "radBtnDodajKolumne").Visible);
                    k.Close();
                    return true;
                });
        }

        [Fact]
        public void Miary_SumyZDokumentowIStanow()
        {
            // Each measure control takes the connection before Zasil. ToSQL then gives an SQL
            // expression evaluated against the product alias Tw.
            ctrlMiaraDokumenty dok = new ctrlMiaraDokumenty();
            dok.Ustaw(Baza.Polaczenie());
            ctrlMiaraMagazyn mag = new ctrlMiaraMagazyn();
            mag.Ustaw(Baza.Polaczenie());
            // Evaluates the expression for product 1 only, so every assertion checks that
            // product's total.
            Func<string, decimal> suma = sql =>
            {
                using (SqlConnection c = Baza.Otworz())
                    return Convert.ToDecimal(new SqlCommand("SELECT " + sql + " FROM tw__Towar AS Tw WHERE Tw.tw_Id = 1", c).ExecuteScalar());
            };
            DaterSetings fs = new DaterSetings { RodzajDok = 1, Dokumenty = new[] { 2 }, Od = new DateTime(2026, 11, 1), DO = new DateTime(2026, 11, 30) };
            dok.Zasil(fs);
            // FS z listopada (bez niezatwierdzonej), pozycje towaru 1: 150 + 30.
            Assert.Equal(180m, suma(dok.ToSQL()));
            // Limiting to warehouse 1 drops the 30 position and leaves 150.
            fs.Magazyny = new[] { 1 };
            dok.Zasil(fs);
            Assert.Equal(150m, suma(dok.ToSQL()));
            // Pozycja FS wydana też WZ: bez wybranych typów liczona raz, w dokumentach swojego rodzaju.
            int wz = Convert.ToInt32(Sql("INSERT INTO dok__Dokument (dok_Typ, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_Status) VALUES (11, 'WZ 1/11/2026', '2026-11-05', 1, 1, @p); SELECT SCOPE_IDENTITY()", 1));
            try
            {
                // Links product 1's position on document 1 to that document, so one position now
                // belongs to both a sales document and a warehouse document.
                Sql("UPDATE dok_Pozycja SET ob_DokMagId = @p WHERE ob_DokHanId = 1 AND ob_TowId = 1", wz);
                dok.Zasil(new DaterSetings { RodzajDok = 1, Od = new DateTime(2026, 11, 1), DO = new DateTime(2026, 11, 30) });
                // With kind 1 and no chosen types, the position still counts once, giving 180.
                Assert.Equal(180m, suma(dok.ToSQL()));
                dok.Zasil(new DaterSetings { RodzajDok = 0, Od = new DateTime(2026, 11, 1), DO = new DateTime(2026, 11, 30) });
                // Kind 0 over the same range gives 350 for product 1.
                Assert.Equal(350m, suma(dok.ToSQL()));
            }
            finally
            {
                // Runs even when an assertion fails: the link is cleared first, then the temporary
                // document is deleted, so no position points at a removed document.
                Sql("UPDATE dok_Pozycja SET ob_DokMagId = NULL WHERE ob_DokMagId = @p; DELETE FROM dok__Dokument WHERE dok_Id = @p", wz);
            }
            // Data wskazana 20.12 cofnięta o miesiąc: zapisane i wczytane ustawienia dają ten sam przedział.
            dok.Zasil(new DaterSetings { RodzajDok = 1, Dokumenty = new[] { 2 }, Od = new DateTime(2026, 12, 20), Przesuwaj_ilosc_od = 1, Przesuwaj_jednostka_od = 2, DO = new DateTime(2026, 11, 30) });
            // A shift of 1 with unit 2 moves the start back one month while keeping the day. After
            // ToXml and FromXml the start is the same, so the shift settings survive a save.
            Assert.Equal(new DateTime(2026, 11, 20), dok.Data().Od);
            dok.FromXml(dok.ToXml());
            Assert.Equal(new DateTime(2026, 11, 20), dok.Data().Od);

            mag.Zasil(new MagazynSetings { Wartosc = 0, Magazyny = new int[0] });
            // Wartosc 0 with no warehouses gives 65 for product 1.
            Assert.Equal(65m, suma(mag.ToSQL()));
            mag.Zasil(new MagazynSetings { Wartosc = 4, Magazyny = new[] { 2 } });
            // Wartosc 4 limited to warehouse 2 gives 50.
            Assert.Equal(50m, suma(mag.ToSQL()));
        }

        /// <summary>Lista z dostawcami HURTOWNIA-A i KRAM w magazynie głównym, z propozycją zamówienia:
        /// zaznaczone SR-M6, WK-35, TASMA-50 (bez producenta) i KL-01.</summary>
        private void ListaDoZamowienia()
        {
            Zasil();
            Zaznacz(Lista("radCDDLDostawca"), "HURTOWNIA-A", "KRAM");
            Zaznacz(Lista("radCDDLMagazyny"), "Magazyn główny");
            // The grid loads with two suppliers in the main warehouse. The toggles then fill
            // quantities and tick rows above zero, which leaves four ticked items.
            lista.ZasilGrida();
            Okna.Kontrolka<RadToggleButton>(lista, "radTBIloscZam").ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            Okna.Kontrolka<RadToggleButton>(lista, "radTBCheck").ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
        }

        /// <summary>"Zrób ZD" bez pokazywania dokumentów, z regułą kontrahenta (i wskazanym kontrahentem);
        /// daje komunikat końcowy i nowe zamówienia: kontrahent -> liczba pozycji.</summary>
        private string ZrobZD(string regula, out Dictionary<int, int> zamowienia, int wskazany = 0, bool demo = false)
        {
            // Turning off ZD_PokazywacZD makes creation run without opening the new documents.
            Sql("UPDATE [__i-CaldeFen_Profile] SET ZD_PokazywacZD = 0 WHERE id_profilu = @p", profil);
            // Highest document id before the run; only documents above it count as created here.
            // The @p = @p condition is always true.
            int przed = Convert.ToInt32(Sql("SELECT ISNULL(MAX(dok_Id), 0) FROM dok__Dokument WHERE @p = @p", 0));
            Form t = null;
            string komunikat = null;
            List<Func<bool>> kroki = new List<Func<bool>>();
            // In demo mode a message box comes first and must be closed before the creation window
            // is awaited.
            if (demo)
                kroki.Add(() => Okna.ZamknijKomunikat("") != null);
            kroki.Add(() => (t = Application.OpenForms.OfType<TworzenieZamowienia>().FirstOrDefault()) != null);
            kroki.Add(() =>
            {
                Okna.Kontrolka<RadRadioButton>(t, regula).IsChecked = true;
                RadDropDownList k = Okna.Kontrolka<RadDropDownList>(t, "radDDLKontrahent");
                // Wskazany 0, the default, leaves the contractor choice to the rule.
                PomocneRad.PomocneDropDownList.UstawWybrany(ref k, wskazany);
                return Okna.Kliknij(t, "radBtnUtworz");
            });
            kroki.Add(() => (komunikat = Okna.ZamknijKomunikat("Zamówienia")) != null);
            // The ZD button opens TworzenieZamowienia. The steps pick the rule and contractor,
            // click create, then capture and close the summary titled Zamówienia.
            Okna.Modalnie(() => { Okna.Kontrolka<RadButton>(lista, "radBtnGenerowanieZD").PerformClick(); return DialogResult.OK; }, kroki.ToArray());

            zamowienia = new Dictionary<int, int>();
            using (SqlConnection c = Baza.Otworz())
            {
                // Type 15 documents newer than przed, grouped by payer, give a map from payer id
                // to position count.
                SqlCommand cmd = new SqlCommand("SELECT dok_PlatnikId, COUNT(*) FROM dok__Dokument JOIN dok_Pozycja ON ob_DokHanId = dok_Id WHERE dok_Typ = 15 AND dok_Id > @p GROUP BY dok_PlatnikId", c);
                cmd.Parameters.AddWithValue("@p", przed);
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        zamowienia[Convert.ToInt32(r[0])] = Convert.ToInt32(r[1]);
            }
            return komunikat;
        }

        [Fact]
        public void ZrobZD_ZamowieniaWedlugRegulyKontrahenta()
        {
            ListaDoZamowienia();
            ctrlMiaraDokumenty zd = new ctrlMiaraDokumenty();
            zd.Ustaw(Baza.Polaczenie());
            // A measure over type 15 documents dated today reads how much of SR-M6 is already on
            // order.
            zd.Zasil(new DaterSetings { RodzajDok = 1, Dokumenty = new[] { 15 }, OdDzis = true, DoDzis = true, Od = DateTime.Today, DO = DateTime.Today });
            Func<decimal> zamowioneSRM6 = () =>
            {
                using (SqlConnection c = Baza.Otworz())
                    return Convert.ToDecimal(new SqlCommand("SELECT " + zd.ToSQL() + " FROM tw__Towar AS Tw WHERE Tw.tw_Id = 1", c).ExecuteScalar());
            };
            decimal przed = zamowioneSRM6();

            Dictionary<int, int> z;
            Assert.Equal("Utworzono 2 zamówienia.", ZrobZD("radRBDostawca", out z));
            // The supplier rule splits the four ticked items into two orders: payer 1 with 3
            // positions and payer 3 with 1.
            Assert.Equal(new Dictionary<int, int> { { 1, 3 }, { 3, 1 } }, z);
            // Zapisane zamówienia liczy miara z dokumentów ZD.
            Assert.Equal(przed + 460m, zamowioneSRM6());

            // TASMA-50 nie ma producenta: bez pokazywania dokumentów jej grupa jest pomijana.
            Assert.Equal("Utworzono 2 zamówienia.", ZrobZD("radRBProducent", out z));
            // The producer rule gives 2 + 1 positions: three of the four items, since the one
            // without a producer is left out.
            Assert.Equal(new Dictionary<int, int> { { 4, 2 }, { 6, 1 } }, z);

            Assert.Equal("Utworzono 1 zamówienia.", ZrobZD("radRBWskazany", out z, 2));
            // A named contractor 2 takes all four ticked items in one order.
            Assert.Equal(new Dictionary<int, int> { { 2, 4 } }, z);
        }

        [Fact]
        public void ZrobZD_DemoTylkoPierwszeZaznaczone()
        {
            ListaDoZamowienia();
            // Switching to demo with limit 2 after the list is prepared makes order creation show
            // the demo message and use only the first two ticked items, so the positions sum to 2.
            Zasil(true, 2);
            Dictionary<int, int> z;
            ZrobZD("radRBDostawca", out z, demo: true);
            Assert.Equal(2, z.Values.Sum());
        }

        [Fact]
        public void ParametryZD_ZapisaneWProfilu()
        {
            // Okno czyta i zapisuje swój profil, nie aktywny.
            Ustawienia.Default.AktywnyProfil = 0;
            // The dialog is bound to the test profile by id while the active profile is 0.
            ParametryZD p = new ParametryZD(Baza.Polaczenie(), profil);
            p.ZasilKontrolki();
            string pytanie = null;
            Okna.Modalnie(() => p.ShowDialog(),
                () =>
                {
                    Okna.Kontrolka<RadRadioButton>(p, "radRBWskazany").IsChecked = true;
                    RadDropDownList k = Okna.Kontrolka<RadDropDownList>(p, "radDDLKontrahent");
                    PomocneRad.PomocneDropDownList.UstawWybrany(ref k, 3);
                    k = Okna.Kontrolka<RadDropDownList>(p, "radDDLMagazyn");
                    PomocneRad.PomocneDropDownList.UstawWybrany(ref k, 2);
                    // The uncheck is queued so this step returns first. It raises a question box
                    // that the next step captures and closes before saving.
                    p.BeginInvoke(new Action(() => Okna.Kontrolka<RadCheckBox>(p, "radCBWyswietlacDokument").Checked = false));
                    return true;
                },
                () => (pytanie = Okna.ZamknijKomunikat("")) != null,
                () => Okna.Kliknij(p, "radBtnZapisz"));
            // The question mentions automatic creation. After saving, the profile row holds
            // contractor 3 and ZD_PokazywacZD 0.
            Assert.Contains("automatyczne tworzenie", pytanie);
            Assert.Equal(3, Convert.ToInt32(Sql("SELECT ZD_DomyslnyKontrahent FROM [__i-CaldeFen_Profile] WHERE id_profilu = @p", profil)));
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT ZD_PokazywacZD FROM [__i-CaldeFen_Profile] WHERE id_profilu = @p", profil)));

            // A second instance reads the profile back, so the restored choices must come from the
            // database.
            ParametryZD q = new ParametryZD(Baza.Polaczenie(), profil);
            q.ZasilKontrolki();
            Okna.Modalnie(() => q.ShowDialog(), () =>
            {
                Assert.True(Okna.Kontrolka<RadRadioButton>(q, "radRBWskazany").IsChecked);
                Assert.Equal(3, Convert.ToInt32(Okna.Kontrolka<RadDropDownList>(q, "radDDLKontrahent").SelectedValue));
                Assert.Equal(2, Convert.ToInt32(Okna.Kontrolka<RadDropDownList>(q, "radDDLMagazyn").SelectedValue));
                Assert.False(Okna.Kontrolka<RadCheckBox>(q, "radCBWyswietlacDokument").Checked);
                q.Close();
                return true;
            });
        }
    }
}
