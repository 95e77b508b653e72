/*
 * Integration tests run the static helper N against the Nexo_Demo database and check both its
 * return values and the stored rows, which Skalar reads back with plain SQL. The helper keeps its
 * session in static state, so every test except the first calls Zaloguj and reuses whatever
 * session is already running. Sfera_LogowanieIZakonczenie is the exception: it starts the session
 * itself and ends it, and the next test's Zaloguj then starts it again. The expected values assume
 * fixed seed data in that database, such as item 1 with a stock of 120 in warehouse MAG.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using NexoHelperClass.SubObjects;
using Xunit;
using N = NexoHelperClass.Core.NexoHelperClass;

namespace Tests
{
    /// <summary>NexoHelperClass na zastępniku Sfery i bazie Nexo_Demo (stan Sfery jest statyczny, więc testy w jednej klasie).</summary>
    public class NexoTesty
    {
        /// <summary>
        /// Starts and logs in only when no session is running, so calling it at the top of every
        /// test costs nothing after the first. A rejected login fails the test at the assertion
        /// rather than later inside a helper call.
        /// </summary>
        private static void Zaloguj()
        {
            if (!N.CzySferaUruchomiona())
            {
                N.UruchomSfere(Baza.Serwer, "Nexo_Demo", false, "sa", "Zastepnik.1");
                Assert.True(N.ZalogujOperatoraSfery("jkowalski", "tajne"));
            }
        }

        private static object Skalar(string sql, params object[] p)
        {
            using (SqlConnection c = Baza.Otworz())
            {
                SqlCommand cmd = new SqlCommand(sql, c);
                for (int i = 0; i < p.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, p[i]);
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void Sfera_LogowanieIZakonczenie()
        {
            N.UruchomSfere(Baza.Serwer, "Nexo_Demo", false, "sa", "Zastepnik.1");
            // A wrong password throws ArgumentException, and the next assertion expects the failed
            // login to leave no running session, which is why it must be started again below.
            Assert.Throws<ArgumentException>(() => N.ZalogujOperatoraSfery("jkowalski", "zle"));
            Assert.False(N.CzySferaUruchomiona());
            // Starting against a database without the Nexo model must throw, whatever the
            // exception type.
            Assert.ThrowsAny<Exception>(() => N.UruchomSfere(Baza.Serwer, "master", false, "sa", "Zastepnik.1"));
            N.UruchomSfere(Baza.Serwer, "Nexo_Demo", false, "sa", "Zastepnik.1");
            Assert.True(N.ZalogujOperatoraSfery("jkowalski", "tajne"));
            // After ZakonczSfere the session is reported as not running, so later tests start a
            // fresh one through Zaloguj.
            N.ZakonczSfere();
            Assert.False(N.CzySferaUruchomiona());
        }

        [Fact]
        public void Towar_PobierzStan_StanUslugaNieznany()
        {
            Zaloguj();
            // The stock is returned directly and the item's name comes through the out parameter.
            Assert.Equal(120m, N.Towar_PobierzStan(1, "MAG", out string nazwa));
            Assert.Equal("Śruba M6x40", nazwa);
            // Item 3 yields -1 and an empty name instead of an exception.
            Assert.Equal(-1m, N.Towar_PobierzStan(3, "MAG", out nazwa));
            Assert.Equal("", nazwa);
            // An unknown id and item 4 fail with different exceptions, which are told apart here
            // only by message text.
            Assert.Equal("Nie znaleziono towaru o takim ID.", Assert.ThrowsAny<Exception>(() => N.Towar_PobierzStan(999, "MAG", out nazwa)).Message);
            Assert.StartsWith("Brak asortymentu", Assert.ThrowsAny<Exception>(() => N.Towar_PobierzStan(4, "MAG", out nazwa)).Message);
        }

        [Fact]
        public void Towary_CechaGrupaPoleWlasne()
        {
            Zaloguj();
            // Adding an existing feature name to item 2 returns that feature's id, 1, and does not
            // create a new one.
            Assert.Equal(1, N.Towary_DodajCeche(2, "Promocja"));
            Assert.Contains(2, N.Towary_PobierzTowaryZCecha(1));
            int nowa = N.Towary_DodajCeche(4, "Wyprzedaż zimowa");
            Assert.Contains(N.Towary_PobierzNazwyCech(), c => c.ID == nowa && c.Nazwa == "Wyprzedaż zimowa");
            // The overload with a list only searches the given ids: of 1 and 4, only item 4
            // carries the new feature.
            Assert.Equal(new List<int> { 4 }, N.Towary_PobierzTowaryZCecha(nowa, new List<int> { 1, 4 }));
            // An unknown item id returns -1 instead of throwing.
            Assert.Equal(-1, N.Towary_DodajCeche(999, "Promocja"));

            // Returns the new group's id. The assertion below expects item 4 to leave group 1, so
            // an item sits in one group at a time.
            int grupa = N.Towary_DodajGrupe(4, "Chemia");
            Assert.Contains(N.Towary_PobierzNazwyGrup(), g => g.ID == grupa && g.Nazwa == "Chemia");
            Assert.Equal(new List<int> { 4 }, N.Towary_PobierzTowaryZGrupa(grupa));
            Assert.DoesNotContain(4, N.Towary_PobierzTowaryZGrupa(1));

            // The value is written to custom field 2, and the raw column read below shows that
            // field number 2 maps to column PoleWlasne2.
            Assert.Equal(2, N.Towary_DodajWartoscPwTowaru(2, 2, "czerwony"));
            Assert.Contains(N.Towary_PobierzWszystkieWartosciDlaPW(2), p => p.Nazwa == "czerwony");
            Assert.Equal(new List<int> { 2 }, N.Towary_PobierzTowaryZPW(2, "czerwony"));
            // Field names come back in field-number order.
            Assert.Equal(new List<string> { "Lokalizacja", "Kolor" }, N.Towary_PobierzNazwyPW());
            Assert.Equal("czerwony", Skalar("SELECT PoleWlasne2 FROM ModelDanychContainer.Asortymenty WHERE Id = 2"));

            // Błąd zapisu towaru trafia do błędów produktów, nie kontrahentów.
            InsERT.Moria.ModelDanych.Asortyment towar = N.Sfera.PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>().Dane.Wszystkie().First(a => a.Id == 4);
            // Clears the collected warnings and errors first, so the checks below see only the
            // failure caused here.
            N.CzyscWarningiErrory();
            // Blanking the name makes the save inside DodajWartoscPwTowaru fail, so it returns -1.
            // The name is restored at once because the same entity stays cached in the static
            // session for later tests.
            towar.Nazwa = "";
            Assert.Equal(-1, N.Towary_DodajWartoscPwTowaru(4, 1, "x"));
            towar.Nazwa = "Klej montażowy";
            // The save error names the field and goes only into the product error text, while the
            // contractor error text stays empty.
            Assert.Contains("Nazwa", N.errory_DodawaniaProduktow);
            Assert.Equal("", N.errory_DodawaniaKontrahentow);
        }

        [Fact]
        public void Towary_NajstarszaDataModyfikacji()
        {
            Zaloguj();
            Assert.Equal(new DateTime(2026, 10, 20, 12, 0, 0), N.Towary_NajstarszaDataModyfikacji(3));
            Assert.Equal(new DateTime(2026, 11, 2, 10, 15, 0), N.Towary_NajstarszaDataModyfikacji(new List<int> { 1, 3 }));
            // An unknown id returns the fixed sentinel date instead of throwing.
            Assert.Equal(new DateTime(1900, 1, 1), N.Towary_NajstarszaDataModyfikacji(999));
        }

        [Fact]
        public void Zamowienie_PrzygotujDodajZapisz()
        {
            Zaloguj();
            // Przygotuj opens the order that the later DodajPozycje calls fill in and Zapisz
            // saves, so it must come first. Its arguments are the buyer, the warehouse symbol and
            // the category name.
            N.Zamowienie_Przygotuj(new SubDokument
            {
                Nabywca = new SubKontrahent { NIP = "7740001454", Nazwa = "Hurtownia Metali", Miejscowosc = "Poznań" },
                OrgNumerDokumentu = "ZAM-7"
            }, "SKL", "Zamówienie internetowe");
            // Items can be added by product code with a price, as here, or by id, quantity and
            // price, as on the next line.
            N.Zamowienie_DodajPozycje(new SubPozycja { KodTowaru = "SR-M6", Ilosc = 5, CenaBruttoPoRabacie = 0.62m });
            N.Zamowienie_DodajPozycje(2, 1, 199m);
            // The unknown code raises no exception, and the row count of 2 checked below shows the
            // item is left out.
            N.Zamowienie_DodajPozycje(new SubPozycja { KodTowaru = "NIE-MA", Ilosc = 1 });
            int id = N.Zamowienie_Zapisz();
            // The buyer is matched by NIP to existing entity 2, the symbol SKL resolves to
            // warehouse 2, and OrgNumerDokumentu becomes the external number.
            Assert.Equal("ZK|2|2|2|ZAM-7", Skalar("SELECT Rodzaj + '|' + CONVERT(varchar, Podmiot_Id) + '|' + CONVERT(varchar, Magazyn_Id) + '|' + CONVERT(varchar, Kategoria_Id) + '|' + NumerZewnetrzny FROM ModelDanychContainer.Dokumenty WHERE Id = @p0", id));
            Assert.Equal(2, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM ModelDanychContainer.PozycjeDokumentow WHERE Dokument_Id = @p0", id)));
            Assert.Equal(0.62m, Convert.ToDecimal(Skalar("SELECT CenaBruttoPoRabacie FROM ModelDanychContainer.PozycjeDokumentow WHERE Dokument_Id = @p0 AND Asortyment_Id = 1", id)));
            // The town given for the buyer is written to the matched existing entity 2.
            Assert.Equal("Poznań", Skalar("SELECT Miejscowosc FROM ModelDanychContainer.Podmioty WHERE Id = 2"));
        }

        [Fact]
        public void Kontrahent_DodajSzukajAktualizuj()
        {
            Zaloguj();
            // A random nine-digit number with a 7 appended gives a new ten-digit NIP on each run,
            // for example 123456789 becomes "1234567897".
            string nip = new Random().Next(100000000, 999999999).ToString() + "7";
            string nazwa = "Kontrahent " + nip;
            Assert.True(N.Kontrahent_DodajPodmiot(new SubKontrahent { Nazwa = nazwa, NazwaPelna = nazwa + " sp. z o.o.", NIP = nip, Ulica = "Krótka", Miejscowosc = "Gdańsk", KodPocztowy = "80-001" }));
            // A NIP with a dash after the third digit still finds the contractor, and search goes
            // by NIP when no criterion is passed.
            InsERT.Moria.ModelDanych.Podmiot p = N.Kontrahent_Szukaj(nip.Substring(0, 3) + "-" + nip.Substring(3));
            Assert.Equal(nazwa, p.NazwaSkrocona);
            // Searching by name and by symbol returns the very same cached object.
            Assert.Same(p, N.Kontrahent_Szukaj(nazwa, NexoHelperClass.NexoRozpoznajKontrahentaPo.Nazwa));
            Assert.Same(p, N.Kontrahent_Szukaj(p.Symbol, NexoHelperClass.NexoRozpoznajKontrahentaPo.Symbol));
            Assert.Null(N.Kontrahent_Szukaj("0000000000"));
            // A contractor with only a NIP is rejected, and the warning names the missing short
            // name.
            Assert.False(N.Kontrahent_DodajPodmiot(new SubKontrahent { NIP = "1" }));
            Assert.Contains("NazwaSkrocona", N.warningi_DodawaniaKontrahentow);

            Assert.True(N.Klient_Aktualizuj(p.Id, new SubKontrahent { Nazwa = nazwa, NazwaPelna = nazwa + " S.A.", NIP = nip, Ulica = "Długa", NrDomu = "4", Miejscowosc = "Gdynia" }));
            // The address name is taken from NazwaPelna, and street, number and town are replaced
            // by the update.
            Assert.Equal(nazwa + " S.A. Długa 4 Gdynia", Skalar("SELECT AdresNazwa + ' ' + Ulica + ' ' + NrDomu + ' ' + Miejscowosc FROM ModelDanychContainer.Podmioty WHERE Id = @p0", p.Id));
            // An id that matches no contractor returns false.
            Assert.False(N.Klient_Aktualizuj(-5, new SubKontrahent()));

            Assert.True(N.CzyNIPPoprawny("5260001246"));
            Assert.False(N.CzyNIPPoprawny(nip));
        }

        [Fact]
        public void Dokument_UstawIPobierzPoleWlasne()
        {
            Zaloguj();
            Assert.Equal("Anna", N.Dokument_PobierzPW(1, "FS", "Opiekun"));
            Assert.True(N.Dokument_UstawPW(1, "FS", "Nr zam", "Z/15"));
            // The field name is matched ignoring spaces: "Nr zam" and "Nrzam" reach the same
            // value, and the raw row below is stored under "Nrzam".
            Assert.Equal("Z/15", N.Dokument_PobierzPW(N.Sfera, 1, "FS", "Nrzam"));
            Assert.Equal("Z/15", N.Dokument_PobierzPW(1, "FS", "Nr zam"));
            // Setting a field on an unknown document returns false.
            Assert.False(N.Dokument_UstawPW(99, "FS", "Nrzam", "x"));
            Assert.Equal("Z/15", Skalar("SELECT Wartosc FROM ModelDanychContainer.WartosciPolWlasnychDokumentow WHERE Dokument_Id = 1 AND NazwaPola = 'Nrzam'"));
        }

        [Fact]
        public void Listy_Magazyny()
        {
            Zaloguj();
            // Magazyny pairs warehouse id with symbol, in id order, and MagazynySymbol maps each
            // symbol to the warehouse name.
            Assert.Equal(new[] { new KeyValuePair<int, string>(1, "MAG"), new KeyValuePair<int, string>(2, "SKL") }, NexoHelperClass.Lists.v02.NexoLists.Magazyny);
            Assert.Equal("Sklep", NexoHelperClass.Lists.v02.NexoLists.MagazynySymbol.Single(m => m.Key == "SKL").Value);
        }
    }
}
