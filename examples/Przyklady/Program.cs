/*
 * Runs one demonstration of the helper libraries per call. Main opens a SQL connection to the demo
 * database and picks a case by the first argument. The N cases call Sfera() first, while the P and
 * Rad helper cases use the open connection. After a successful task any running Sfera is ended.
 * Exit codes are 0 for success, 1 for no or unknown task and 2 for any exception inside the
 * switch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DlaNexo;
using i_CaldeFen_Nexo;
using NexoHelperClass.SubObjects;
using PomocneRad;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using N = NexoHelperClass.Core.NexoHelperClass;
using P = Pomocne.Pomocne;

namespace Przyklady
{
    /// <summary>
    /// Zadania bibliotek, których program nie wywołuje: pierwsze słowo wiersza poleceń wybiera
    /// zadanie, dalsze są jego argumentami. Baza: Nexo_Demo na zastępniku SQL Server
    /// (127.0.0.1, port z SQL_ZASTEPNIK_PORT albo 1433).
    /// </summary>
    static class Program
    {
        static readonly string Serwer = "127.0.0.1," + (Environment.GetEnvironmentVariable("SQL_ZASTEPNIK_PORT") ?? "1433");
        /// <summary>
        /// One connection string serves the open connection, UzytkownicyLicencji and the string
        /// overload of P.Result.
        /// </summary>
        static readonly string Polaczenie = "Data Source=" + Serwer + ";Initial Catalog=Nexo_Demo;User ID=sa;Password=Zastepnik.1";

        /// <summary>
        /// Printed for no arguments and for an unknown task. Each name listed has to match a case
        /// label below.
        /// </summary>
        const string Zadania = @"Zadania:
  polaczenie-sql [POLACZENIE] | polaczenie-kolektor [POLACZENIE] | uzytkownicy-licencji ILE [WYBRANE]
  sfera LOGIN HASLO | towar ID MAGAZYN | cecha ID WARTOSC | grupa ID NAZWA | pole-towaru ID NR WARTOSC | ceny
  zamowienie NIP SYMBOL ILOSC CENA | kontrahent NIP NAZWA MIEJSCOWOSC | pole-dokumentu ID TYP POLE [WARTOSC] | listy-nexo
  dni-robocze RRRR-MM-DD ILE | base64 TEKST | xml TEKST... | plik SCIEZKA | pdf PLIK [drukuj] | bitmapa SZER WYS
  kurs RRRR-MM-DD BANK WALUTA | termin ID RRRR-MM-DD | towar-symbol SYMBOL | prawo USER UPRAWNIENIE MODUL [MAGAZYN]
  zapytanie SQL | tekst TEKST DLUGOSC | listy-rad | uklad-siatki | lokalizacja";

        /// <summary>
        /// WinForms dialogs and RadMessageBox need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static int Main(string[] a)
        {
            // Checked before the connection is opened, so the usage text prints even when no
            // database is reachable.
            if (a.Length == 0)
            {
                Console.WriteLine(Zadania);
                return 1;
            }
            Application.EnableVisualStyles();
            // Polish culture makes decimal.Parse expect a comma, so zamowienie takes a price like
            // 12,5, and printed decimals also use a comma. Dates are parsed with the invariant
            // culture instead.
            CultureInfo.CurrentCulture = new CultureInfo("pl-PL");
            SqlConnection cn = new SqlConnection(Polaczenie);
            // Opened for every task, including those that never use it. It is opened before the
            // try, so a failed open is not turned into exit code 2.
            cn.Open();
            // A missing argument raises IndexOutOfRangeException and a bad number raises
            // FormatException. The catch below reports either one as a short message with exit
            // code 2.
            try
            {
            switch (a[0])
            {
                // DlaNexo: okna połączeń i użytkowników licencji.
                case "polaczenie-sql":
                    // The argument passes through DlaNexo.Pomocne.Szyfrujv2 before reaching the
                    // dialog, and Get_Connection passes through Deszyfrujv2 before printing.
                    // Nothing is printed unless the dialog closes with OK.
                    ParametryPolaczeniaSQLNexo sql = a.Length > 1 ? new ParametryPolaczeniaSQLNexo(DlaNexo.Pomocne.Szyfrujv2(a[1])) : new ParametryPolaczeniaSQLNexo();
                    if (sql.ShowDialog() == DialogResult.OK)
                        Console.WriteLine(DlaNexo.Pomocne.Deszyfrujv2(sql.Get_Connection));
                    break;
                case "polaczenie-kolektor":
                    ParametryPolaczeniaKolektorDB kol = a.Length > 1 ? new ParametryPolaczeniaKolektorDB(DlaNexo.Pomocne.Szyfrujv2(a[1])) : new ParametryPolaczeniaKolektorDB();
                    if (kol.ShowDialog() == DialogResult.OK)
                        Console.WriteLine(DlaNexo.Pomocne.Deszyfrujv2(kol.Get_Connection));
                    break;
                case "uzytkownicy-licencji":
                    // a[1] is required and parsed as an int. a[2] is optional and defaults to an
                    // empty string.
                    UzytkownicyLicencji uz = new UzytkownicyLicencji(Polaczenie, a.Length > 2 ? a[2] : "", int.Parse(a[1]), "(przykład)");
                    Console.WriteLine("{0}: {1}", uz.ShowDialog(), uz.WybraneID);
                    break;

                // NexoHelperClass: Sfera, asortyment, zamówienia, kontrahenci, dokumenty, listy.
                case "sfera":
                    // Starts and ends its own Sfera, so it logs in with the given operator instead
                    // of the fixed one in Sfera(). Arguments are evaluated left to right, so the
                    // login runs before CzySferaUruchomiona is asked.
                    N.UruchomSfere(Serwer, "Nexo_Demo", false, "sa", "Zastepnik.1");
                    Console.WriteLine("zalogowano: {0}, uruchomiona: {1}", N.ZalogujOperatoraSfery(a[1], a[2]), N.CzySferaUruchomiona());
                    N.ZakonczSfere();
                    break;
                case "towar":
                    // Every task from here through listy-nexo starts Sfera through the helper and
                    // leaves ending it to the code after the switch.
                    Sfera();
                    decimal stan = N.Towar_PobierzStan(int.Parse(a[1]), a[2], out string nazwa);
                    Console.WriteLine("{0} ({1}): stan {2}, zmieniony {3}", N.Towar_PobierzNazwe(int.Parse(a[1])), nazwa, stan, N.Towary_NajstarszaDataModyfikacji(int.Parse(a[1])));
                    break;
                case "cecha":
                    Sfera();
                    // The id returned by Towary_DodajCeche is the one whose items are printed,
                    // followed by all id and name pairs.
                    int cecha = N.Towary_DodajCeche(int.Parse(a[1]), a[2]);
                    Console.WriteLine("cecha {0}: towary {1}; cechy: {2}", cecha, string.Join(",", N.Towary_PobierzTowaryZCecha(cecha)), string.Join(", ", N.Towary_PobierzNazwyCech().Select(z => z.ID + " " + z.Nazwa)));
                    break;
                case "grupa":
                    Sfera();
                    int grupa = N.Towary_DodajGrupe(int.Parse(a[1]), a[2]);
                    Console.WriteLine("grupa {0}: towary {1}; grupy: {2}", grupa, string.Join(",", N.Towary_PobierzTowaryZGrupa(grupa)), string.Join(", ", N.Towary_PobierzNazwyGrup().Select(z => z.ID + " " + z.Nazwa)));
                    break;
                case "pole-towaru":
                    Sfera();
                    int nr = int.Parse(a[2]);
                    // Arguments are evaluated left to right, so the value is written before the
                    // field names, its values and the matching items are read.
                    Console.WriteLine("wynik {0}; pola: {1}; wartości pola {2}: {3}; towary z \"{4}\": {5}", N.Towary_DodajWartoscPwTowaru(int.Parse(a[1]), nr, a[3]),
                        string.Join(", ", N.Towary_PobierzNazwyPW()), nr, string.Join(", ", N.Towary_PobierzWszystkieWartosciDlaPW(nr).Select(z => z.Nazwa)), a[3], string.Join(",", N.Towary_PobierzTowaryZPW(nr, a[3])));
                    break;
                case "ceny":
                    Sfera();
                    N.Towary_PobierzNazwyCen().ForEach(z => Console.WriteLine("{0} {1}", z.ID, z.Nazwa));
                    break;
                case "zamowienie":
                    Sfera();
                    // Header, item and save are called in this order. The header carries only the
                    // buyer's NIP and a fixed document number, and every other field keeps its
                    // empty default.
                    N.Zamowienie_Przygotuj(new SubDokument { Nabywca = new SubKontrahent { NIP = a[1] }, OrgNumerDokumentu = "PRZYKLAD" });
                    N.Zamowienie_DodajPozycje(new SubPozycja { KodTowaru = a[2], Ilosc = decimal.Parse(a[3]), CenaBruttoPoRabacie = decimal.Parse(a[4]) });
                    Console.WriteLine("zamówienie {0} {1}", N.Zamowienie_Zapisz(), N.warningi_DodawaniaKontrahentow);
                    break;
                case "kontrahent":
                    Sfera();
                    SubKontrahent kh = new SubKontrahent { NIP = a[1], Nazwa = a[2], NazwaPelna = a[2], Miejscowosc = a[3] };
                    // A null result means no match for this NIP, which selects adding over
                    // updating by p.Id.
                    InsERT.Moria.ModelDanych.Podmiot p = N.Kontrahent_Szukaj(a[1]);
                    string co = p == null ? "dodanie" : "aktualizacja";
                    bool ok = p == null ? N.Kontrahent_DodajPodmiot(kh) : N.Klient_Aktualizuj(p.Id, kh);
                    // Searched again so the printed Id, Symbol and NazwaSkrocona come from stored
                    // data. The null-conditional operators print blanks if nothing is found even
                    // after adding.
                    p = N.Kontrahent_Szukaj(a[1]);
                    Console.WriteLine("{0} {1}: NIP poprawny {2}; {3} {4} {5} {6}", co, ok, N.CzyNIPPoprawny(a[1]), p?.Id, p?.Symbol, p?.NazwaSkrocona, N.warningi_DodawaniaKontrahentow);
                    break;
                case "pole-dokumentu":
                    Sfera();
                    // With a fifth argument the value is written first, so the read below shows
                    // it.
                    if (a.Length > 4)
                        Console.WriteLine("zapisano: {0}", N.Dokument_UstawPW(int.Parse(a[1]), a[2], a[3], a[4]));
                    Console.WriteLine("{0} = {1}", a[3], N.Dokument_PobierzPW(int.Parse(a[1]), a[2], a[3]));
                    break;
                case "listy-nexo":
                    Sfera();
                    Console.WriteLine("magazyny: {0}; kategorie: {1}", string.Join(", ", N.LadujMagazyny()), string.Join(", ", N.LadujKategorieDokumentow()));
                    Console.WriteLine("v02: {0}; {1}", string.Join(", ", NexoHelperClass.Lists.v02.NexoLists.Magazyny), string.Join(", ", NexoHelperClass.Lists.v02.NexoLists.MagazynySymbol));
                    // l1 and l2 are each passed by ref to several v01 calls in turn. Because
                    // arguments are evaluated left to right, the printed list is l2 after
                    // ZasilGrupyAsortymentu, the last call that received it.
                    RadDropDownList l1 = new RadDropDownList();
                    RadCheckedDropDownList l2 = new RadCheckedDropDownList();
                    Console.WriteLine("v01: magazyny {0}/{1}, flagi {2}, kategorie {3}, producenci {4}, dostawcy {5}, cechy {6}, grupy {7}",
                        NexoHelperClass.Lists.v01.NexoLists.ZasilMagazyny(ref l1), NexoHelperClass.Lists.v01.NexoLists.ZasilMagazyny(ref l2),
                        NexoHelperClass.Lists.v01.NexoLists.ZasilFlagi(ref l1), NexoHelperClass.Lists.v01.NexoLists.ZasilKategorie(ref l2),
                        NexoHelperClass.Lists.v01.NexoLists.ZasilProducenci(ref l1), NexoHelperClass.Lists.v01.NexoLists.ZasilDostawcy(ref l2),
                        NexoHelperClass.Lists.v01.NexoLists.ZasilCechyAsortymentu(ref l1), NexoHelperClass.Lists.v01.NexoLists.ZasilGrupyAsortymentu(ref l2));
                    Console.WriteLine("ostatnia lista: {0}", string.Join(", ", l2.Items.Select(z => z.Text)));
                    break;

                // Pomocne: daty, Base64/XML, pliki, PDF, obrazy, SQL, teksty.
                case "dni-robocze":
                    DateTime d = DateTime.Parse(a[1], CultureInfo.InvariantCulture);
                    DateTime po = P.DodajDniRoboczych(d, int.Parse(a[2]));
                    // IleDniRoboczych counts from d to the forward result, so its value can be set
                    // against the count given in a[2].
                    Console.WriteLine("+{0}: {1:yyyy-MM-dd}, -{0}: {2:yyyy-MM-dd}, dni roboczych do {1:yyyy-MM-dd}: {3}", a[2], po, P.OdejmijDniRoboczych(d, int.Parse(a[2])), P.IleDniRoboczych(d, po));
                    break;
                case "base64":
                    string b64 = P.EncodeTo64(a[1]);
                    Console.WriteLine("{0} -> {1}", b64, P.DecodeFrom64(b64));
                    break;
                case "xml":
                    // Every argument after the task name goes into the array. The array is
                    // serialized, deserialized and also passed through FromArray, and both results
                    // are joined with | side by side.
                    string[] teksty = a.Skip(1).ToArray();
                    string xml = P.XmlSerializeToString(teksty);
                    Console.WriteLine(xml);
                    Console.WriteLine(string.Join("|", P.XmlDeserializeFromString<string[]>(xml)) + " / " + string.Join("|", teksty.FromArray().ToArray<string>()));
                    break;
                case "plik":
                    Console.WriteLine("{0} bajtów, zajęty: {1}", P.WczytajPlik(a[1]).Length, P.CzyZajety(a[1]));
                    P.OtworzPlik(a[1]);
                    break;
                case "pdf":
                    if (a.Length > 2 && a[2] == "drukuj")
                        P.WydrukujPDF(P.WczytajPlik(a[1]));
                    else
                        P.PokazPDF(P.WczytajPlik(a[1]));
                    break;
                case "bitmapa":
                    // The using block disposes the bitmap. The PNG bytes are decoded twice, once
                    // for the width and once for the height.
                    using (Bitmap bmp = new Bitmap(int.Parse(a[1]), int.Parse(a[2])))
                    {
                        byte[] png = P.ZamienBitmapeNaByte(bmp);
                        Console.WriteLine("PNG {0} bajtów, {1}x{2}", png.Length, Image.FromStream(new System.IO.MemoryStream(png)).Width, Image.FromStream(new System.IO.MemoryStream(png)).Height);
                    }
                    break;
                case "kurs":
                    // The table id returned for the date and the a[2] value then selects the rates
                    // for currency code a[3].
                    int tabela = P.DajKursId(cn, DateTime.Parse(a[1], CultureInfo.InvariantCulture), int.Parse(a[2]));
                    P.DajKursyDla(cn, tabela, a[3], out decimal sredni, out decimal kupna, out decimal sprzedazy);
                    Console.WriteLine("tabela {0}: średni {1}, kupna {2}, sprzedaży {3}", tabela, sredni, kupna, sprzedazy);
                    break;
                case "termin":
                    Console.WriteLine("{0} dni: {1:yyyy-MM-dd}", P.DajIloscDniDlaTerminuPlatnosci(cn, int.Parse(a[1])), P.DajTerminPlatnosciDla(cn, int.Parse(a[1]), DateTime.Parse(a[2], CultureInfo.InvariantCulture)));
                    break;
                case "towar-symbol":
                    Console.WriteLine(P.DajIdTowaruDlaSymbolu(cn, a[1]));
                    break;
                case "prawo":
                    Console.WriteLine(a.Length > 4 ? P.UserMaPrawoDo(cn, int.Parse(a[1]), a[2], a[3], int.Parse(a[4])) : P.UserMaPrawoDo(cn, int.Parse(a[1]), a[2], a[3]));
                    break;
                case "zapytanie":
                    // The query text a[1] runs up to six times in this task: GetData, both Result
                    // overloads, RunSQL, RunSQLRetString and the int RunSQL. A statement that
                    // changes data therefore applies each time.
                    DataTable t = P.GetData(new SqlCommand(a[1], cn));
                    Console.WriteLine(string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    t.Rows.Cast<DataRow>().ToList().ForEach(r => Console.WriteLine(string.Join("\t", r.ItemArray)));
                    // The int RunSQL runs only when a first row exists and its first cell is an
                    // int. Otherwise a dash is printed.
                    Console.WriteLine("Result: {0} wierszy / {1} wierszy; RunSQL: {2}; pierwsza kolumna: {3} / {4}", P.Result(a[1], null, cn).Rows.Count, P.Result(a[1], null, Polaczenie).Rows.Count,
                        P.RunSQL(cn, a[1]), P.RunSQLRetString(cn, a[1], t.Columns[0].ColumnName), t.Rows.Count > 0 && t.Rows[0][0] is int ? P.RunSQL(cn, a[1], t.Columns[0].ColumnName).ToString() : "-");
                    break;
                case "tekst":
                    Console.WriteLine(Pomocne.Tekstowe.DajPrzycietyTekst(a[1], int.Parse(a[2])));
                    Console.WriteLine(Pomocne.PomocneHTML.ConvertXHTMLEntities(a[1]));
                    Pomocne.MyList pozycja = new Pomocne.MyList(1, a[1]);
                    Console.WriteLine("MyList: {0} {1}", pozycja.ID, pozycja.Opis);
                    break;

                // PomocneRad: listy rozwijane, układ siatki, polskie teksty.
                case "listy-rad":
                    RadDropDownList lista = new RadDropDownList();
                    // Fills the list from sl_Magazyn with columns aliased Value and Name, calls
                    // UstawWybrany with 2, then prints the items and the selected text.
                    PomocneDropDownList.ZasilKontrolke(ref lista, cn, "SELECT mag_Id AS Value, mag_Symbol AS Name FROM sl_Magazyn");
                    PomocneDropDownList.UstawWybrany(ref lista, 2);
                    Console.WriteLine("z SQL: {0}; wybrany: {1}", string.Join(", ", lista.Items.Select(z => z.Value + " " + z.Text)), lista.Text);
                    RadDropDownList wyniki = new RadDropDownList();
                    // Two items go into an empty list, are serialized by DajXML and loaded into
                    // lista, which already holds the SQL items. The print shows what
                    // ZasilKontrolkeZXML leaves there.
                    PomocneDropDownList.DodajElement(ref wyniki, 1, "12,5");
                    PomocneDropDownList.DodajElement(ref wyniki, 2, "7");
                    string wynikiXml = PomocneDropDownList.DajXML(ref wyniki);
                    PomocneDropDownList.ZasilKontrolkeZXML(ref lista, wynikiXml);
                    Console.WriteLine("XML: {0} -> {1}", wynikiXml, string.Join(", ", lista.Items.Select(z => z.Text)));
                    RadCheckedDropDownList zaznaczane = new RadCheckedDropDownList();
                    PomocneCheckedDropDownList.ZasilKontrolke(ref zaznaczane, cn, "SELECT kh_Id AS Value, kh_Symbol AS Name FROM kh__Kontrahent");
                    // Ids 1 and 3 are checked and id 8 is removed before the checked texts and
                    // remaining item count are printed.
                    PomocneCheckedDropDownList.UstawWybrane(ref zaznaczane, new[] { 1, 3 });
                    PomocneCheckedDropDownList.UsunElement(ref zaznaczane, 8);
                    Console.WriteLine("zaznaczone: {0} z {1}", string.Join(", ", zaznaczane.CheckedItems.Select(z => z.Text)), zaznaczane.Items.Count);
                    break;
                case "uklad-siatki":
                    RadGridView siatka = new RadGridView { DataSource = P.GetData(new SqlCommand("SELECT tw_Id, tw_Symbol, tw_Nazwa FROM tw__Towar", cn)) };
                    // Hides tw_Id and moves tw_Nazwa from index 2 to 1. If the columns follow the
                    // query order, the saved layout reads tw_Id hidden, then tw_Nazwa, then
                    // tw_Symbol.
                    siatka.Columns["tw_Id"].IsVisible = false;
                    siatka.Columns.Move(2, 1);
                    string uklad = PomocneGridView.DajUstawieniaGrida(ref siatka);
                    // The second grid binds the same DataTable and receives the saved layout, so
                    // its printed columns show whether the layout was restored.
                    RadGridView druga = new RadGridView { DataSource = siatka.DataSource };
                    PomocneGridView.WczytajUstawieniaGrida(ref druga, uklad);
                    Console.WriteLine(uklad + string.Join(", ", druga.Columns.Select(c => c.Name + (c.IsVisible ? "" : " (ukryta)"))));
                    break;
                case "lokalizacja":
                    // Both providers are set globally before any text is read or the message box
                    // is shown. The grouping text printed next comes from PL_RadGridViewProvider.
                    Telerik.WinControls.Localization.LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PL_RadGridViewProvider();
                    Telerik.WinControls.Localization.LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider = new PL_RadMessageLocalizationProvider();
                    Console.WriteLine(Telerik.WinControls.Localization.LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider.GetLocalizedString(RadGridStringId.GroupingPanelDefaultMessage));
                    Console.WriteLine(RadMessageBox.Show("Czy przyciski są po polsku?", "Lokalizacja", MessageBoxButtons.YesNoCancel, RadMessageIcon.Question));
                    break;
                default:
                    Console.WriteLine(Zadania);
                    return 1;
            }
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0}: {1}", ex.GetType().Name, ex.Message);
                return 2;
            }
            // N.Sfera is tested first, so CzySferaUruchomiona is never called when no task started
            // Sfera.
            if (N.Sfera != null && N.CzySferaUruchomiona())
                N.ZakonczSfere();
            return 0;
        }

        /// <summary>Sfera na bazie przykładowej, zalogowany operator jkowalski.</summary>
        static void Sfera()
        {
            // Uses the same server, database and SQL login as the sfera task. Return values are
            // not checked, so a failed start or login shows only in later calls.
            N.UruchomSfere(Serwer, "Nexo_Demo", false, "sa", "Zastepnik.1");
            N.ZalogujOperatoraSfery("jkowalski", "tajne");
        }
    }
}
