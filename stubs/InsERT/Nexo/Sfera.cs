// Zastępnik InsERT nexo Sfera (stubs/InsERT): połączenie z bazą firmy nexo na serwerze SQL (serwer i baza
// z DanePolaczenia), logowanie operatora wg ModelDanychContainer.Uzytkownicy i obiekty, o które prosi kod
// (PodajObiektTypu). Dane firmy wczytuje Kontekst; zapisy obiektów biznesowych trafiają do tych tabel.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Mox.DatabaseAccess;

namespace InsERT.Moria.Sfera
{
    public enum ProduktyCegielInsERT { SferaStandard }

    public class DanePolaczenia
    {
        internal string Polaczenie { get; private set; }

        public static DanePolaczenia Jawne(string serwerMSSQL, string nazwaBazyDanych, bool autoryzacjaIntegrowana, string sqlUsername = null, string sqlPassword = null)
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder { DataSource = serwerMSSQL, InitialCatalog = nazwaBazyDanych, IntegratedSecurity = autoryzacjaIntegrowana };
            if (!autoryzacjaIntegrowana)
            {
                b.UserID = sqlUsername ?? "";
                b.Password = sqlPassword ?? "";
            }
            return new DanePolaczenia { Polaczenie = b.ConnectionString };
        }
    }

    public class MenedzerPolaczen
    {
        /// <summary>
        /// The value is stored but never read in this stub, while in nexo it decides whether Sfera
        /// may show its own windows.
        /// </summary>
        public bool DostepDoUI { get; set; } = true;

        /// <summary>Łączy z bazą nexo; wyjątek, gdy serwer, baza albo dane logowania są złe, albo baza nie jest bazą nexo.</summary>
        public Uchwyt Polacz(DanePolaczenia dane, ProduktyCegielInsERT produkt)
        {
            Kontekst k = new Kontekst(dane.Polaczenie);
            try
            {
                if (Convert.ToInt32(k.Skalar("SELECT COUNT(*) FROM InsLauncher.InstalledProducts WHERE Name = 'Nexo'")) == 0)
                    throw new InvalidOperationException("Baza nie jest bazą nexo.");
            }
            catch (SqlException ex) when (ex.Number == 208)
            {
                throw new InvalidOperationException("Baza nie jest bazą nexo.", ex);
            }
            k.Wczytaj();
            return new Uchwyt(k);
        }
    }

    public class Uchwyt : IDisposable
    {
        private readonly Kontekst k;
        private readonly SqlConnection polaczenie;

        internal Uchwyt(Kontekst k)
        {
            this.k = k;
            polaczenie = new SqlConnection(k.Polaczenie);
            polaczenie.Open();
        }

        /// <summary>Obiekt usług danego typu (menedżery asortymentu, podmiotów, dokumentów...).</summary>
        public T PodajObiektTypu<T>()
        {
            k.Sprawdz();
            return (T)k.Menedzer(typeof(T));
        }

        /// <summary>Logowanie operatora; zły login albo hasło daje false.</summary>
        public bool ZalogujOperatora(string login, string haslo)
        {
            if (!SprawdzHaslo(login, haslo))
                return false;
            k.Operator = login;
            return true;
        }

        public bool SprawdzHaslo(string login, string haslo)
        {
            k.Sprawdz();
            return Convert.ToInt32(k.Skalar("SELECT COUNT(*) FROM ModelDanychContainer.Uzytkownicy WHERE Login = @p0 AND Haslo = @p1 AND IsInRecycleBin = 0", login ?? "", haslo ?? "")) > 0;
        }

        public DbConnection PodajPolaczenie()
        {
            k.Sprawdz();
            return polaczenie;
        }

        public void Dispose()
        {
            polaczenie.Dispose();
            k.Zamkniety = true;
        }
    }

    /// <summary>Połączenie z fabryki Sfery; jak SqlConnection, Open na otwartym połączeniu zgłasza błąd.</summary>
    internal class PolaczenieSfery : DbConnection
    {
        private readonly SqlConnection c;

        public PolaczenieSfery(string polaczenie) { c = new SqlConnection(polaczenie); }

        public override string ConnectionString { get { return c.ConnectionString; } set { c.ConnectionString = value; } }
        public override string Database { get { return c.Database; } }
        public override string DataSource { get { return c.DataSource; } }
        public override string ServerVersion { get { return c.ServerVersion; } }
        public override ConnectionState State { get { return c.State; } }
        public override void ChangeDatabase(string databaseName) { c.ChangeDatabase(databaseName); }
        public override void Close() { c.Close(); }
        public override void Open() { c.Open(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return c.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return c.CreateCommand(); }
        protected override void Dispose(bool disposing) { if (disposing) c.Dispose(); base.Dispose(disposing); }
    }

    internal class FabrykaPolaczen : IDbConnectionFactory
    {
        private readonly Kontekst k;
        public FabrykaPolaczen(Kontekst k) { this.k = k; }

        public DbConnection CreateConnection(DbConnectionFlags flags)
        {
            PolaczenieSfery c = new PolaczenieSfery(k.Polaczenie);
            if ((flags & DbConnectionFlags.Open) != 0)
                c.Open();
            return c;
        }
    }

    /// <summary>Dane firmy wczytane z bazy przy połączeniu, wspólne dla obiektów jednego uchwytu.</summary>
    internal class Kontekst
    {
        public readonly string Polaczenie;
        public bool Zamkniety;
        public string Operator;
        public List<Magazyn> Magazyny = new List<Magazyn>();
        public List<KategoriaDokumentu> Kategorie = new List<KategoriaDokumentu>();
        public List<FlagaWlasna> Flagi = new List<FlagaWlasna>();
        public List<Cennik> Cenniki = new List<Cennik>();
        public List<GrupaAsortymentu> Grupy = new List<GrupaAsortymentu>();
        public List<CechaAsortymentu> Cechy = new List<CechaAsortymentu>();
        public List<Podmiot> Podmioty = new List<Podmiot>();
        public List<Asortyment> Asortymenty = new List<Asortyment>();
        public List<JednostkaMiary> Jednostki = new List<JednostkaMiary>();
        public List<StawkaVat> Stawki = new List<StawkaVat> { new StawkaVat { Symbol = "23", Nazwa = "Stawka VAT 23%", Stawka = 0.23m } };
        public List<KeyValuePair<string, ProstePoleWlasne>> ProstePola = new List<KeyValuePair<string, ProstePoleWlasne>>();
        public List<DokumentDS> Dokumenty = new List<DokumentDS>();
        private readonly Dictionary<Type, object> menedzery;

        public Kontekst(string polaczenie)
        {
            Polaczenie = polaczenie;
            menedzery = Menedzery.Utworz(this);
        }

        public void Sprawdz()
        {
            if (Zamkniety)
                throw new ObjectDisposedException("Uchwyt");
        }

        public object Menedzer(Type typ)
        {
            if (!menedzery.TryGetValue(typ, out object m))
                throw new NotSupportedException("Sfera nie udostępnia obiektu typu " + typ.Name + ".");
            return m;
        }

        private SqlCommand Polecenie(SqlConnection c, SqlTransaction t, string sql, object[] parametry)
        {
            SqlCommand cmd = new SqlCommand(sql, c, t);
            for (int i = 0; i < parametry.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, parametry[i] ?? DBNull.Value);
            return cmd;
        }

        public object Skalar(string sql, params object[] parametry)
        {
            using (SqlConnection c = new SqlConnection(Polaczenie))
            {
                c.Open();
                return Polecenie(c, null, sql, parametry).ExecuteScalar();
            }
        }

        public delegate object Polecenie_(string sql, params object[] parametry);

        /// <summary>Zapis w jednej transakcji: akcja dostaje funkcję wykonującą polecenie (wynik: pierwsza wartość).</summary>
        public void Zapisz(Action<Polecenie_> akcja)
        {
            using (SqlConnection c = new SqlConnection(Polaczenie))
            {
                c.Open();
                using (SqlTransaction t = c.BeginTransaction())
                {
                    akcja((sql, parametry) => Polecenie(c, t, sql, parametry).ExecuteScalar());
                    t.Commit();
                }
            }
        }

        private void Czytaj(SqlConnection c, string sql, Action<SqlDataReader> wiersz)
        {
            using (SqlCommand cmd = new SqlCommand(sql, c))
            using (SqlDataReader r = cmd.ExecuteReader())
                while (r.Read())
                    wiersz(r);
        }

        private static string Tekst(SqlDataReader r, int i) { return r.IsDBNull(i) ? null : r.GetString(i); }

        public JednostkaMiary Jednostka(string symbol)
        {
            JednostkaMiary j = Jednostki.FirstOrDefault(z => z.Symbol == symbol);
            if (j == null)
                Jednostki.Add(j = new JednostkaMiary { Id = Jednostki.Count + 1, Symbol = symbol, Nazwa = symbol });
            return j;
        }

        /// <summary>
        /// Everything is read once, when the connection is made, so later changes in the database
        /// are not seen; nexo loads entities from the database when they are asked for.
        /// </summary>
        public void Wczytaj()
        {
            using (SqlConnection c = new SqlConnection(Polaczenie))
            {
                c.Open();
                Jednostka("szt.");
                Czytaj(c, "SELECT Id, Nazwa, Symbol FROM ModelDanychContainer.Magazyny", r => Magazyny.Add(new Magazyn { Id = r.GetInt32(0), Nazwa = r.GetString(1), Symbol = r.GetString(2) }));
                Czytaj(c, "SELECT Id, Nazwa FROM ModelDanychContainer.KategorieDokumentow", r => Kategorie.Add(new KategoriaDokumentu { Id = r.GetInt32(0), Nazwa = r.GetString(1) }));
                Czytaj(c, "SELECT Id, Nazwa FROM ModelDanychContainer.FlagiWlasne", r => Flagi.Add(new FlagaWlasna { Id = r.GetInt32(0), Nazwa = r.GetString(1) }));
                Czytaj(c, "SELECT Id, Tytul, Bazowy FROM ModelDanychContainer.Cenniki", r => Cenniki.Add(new Cennik { Id = r.GetInt32(0), Tytul = r.GetString(1), Bazowy = r.GetBoolean(2) }));
                Czytaj(c, "SELECT Id, Nazwa FROM ModelDanychContainer.GrupyAsortymentu WHERE IsInRecycleBin = 0", r => Grupy.Add(new GrupaAsortymentu { Id = r.GetInt32(0), Nazwa = r.GetString(1) }));
                Czytaj(c, "SELECT Id, Nazwa FROM ModelDanychContainer.CechyAsortymentu WHERE IsInRecycleBin = 0", r => Cechy.Add(new CechaAsortymentu { Id = r.GetInt32(0), Nazwa = r.GetString(1) }));
                Czytaj(c, "SELECT Id, Symbol, NazwaSkrocona, NIP, NIPUE, MozliwoscNegocjacjiCeny, MojaFirma, AdresNazwa, Ulica, NrDomu, NrLokalu, Miejscowosc, KodPocztowy " +
                    "FROM ModelDanychContainer.Podmioty WHERE IsInRecycleBin = 0", r =>
                {
                    Podmiot p = new Podmiot { Id = r.GetInt32(0), Symbol = r.GetString(1), NazwaSkrocona = r.GetString(2), NIP = r.GetString(3), NIPUE = r.GetString(4),
                        MozliwoscNegocjacjiCeny = r.GetBoolean(5), MojaFirma = r.GetBoolean(6) };
                    if (!r.IsDBNull(7) || !r.IsDBNull(8) || !r.IsDBNull(11))
                    {
                        p.AdresPodstawowy = new AdresPodmiotu { Nazwa = Tekst(r, 7) };
                        p.AdresPodstawowy.Szczegoly.Ulica = Tekst(r, 8);
                        p.AdresPodstawowy.Szczegoly.NrDomu = Tekst(r, 9);
                        p.AdresPodstawowy.Szczegoly.NrLokalu = Tekst(r, 10);
                        p.AdresPodstawowy.Szczegoly.Miejscowosc = Tekst(r, 11);
                        p.AdresPodstawowy.Szczegoly.KodPocztowy = Tekst(r, 12);
                    }
                    Podmioty.Add(p);
                });
                Czytaj(c, "SELECT Id, Symbol, Nazwa, Usluga, Grupa_Id, Producent_Id, JednostkaMiary, KodKreskowy, PoleWlasne1, PoleWlasne2, PoleWlasne3, PoleWlasne4, " +
                    "PoleWlasne5, PoleWlasne6, PoleWlasne7, PoleWlasne8 FROM ModelDanychContainer.Asortymenty WHERE IsInRecycleBin = 0", r =>
                {
                    Asortyment a = new Asortyment { Id = r.GetInt32(0), Symbol = r.GetString(1), Nazwa = r.GetString(2) };
                    a.Rodzaj.Usluga = r.GetBoolean(3);
                    a.Grupa = r.IsDBNull(4) ? null : Grupy.FirstOrDefault(g => g.Id == r.GetInt32(4));
                    a.Grupa?.AsortymentyGrupy.Add(a);
                    Podmiot producent = r.IsDBNull(5) ? null : Podmioty.FirstOrDefault(p => p.Id == r.GetInt32(5));
                    if (producent != null)
                        a.DaneAsortymentuDlaPodmiotow.Add(new DaneAsortymentuDlaPodmiotu { Rola = RoleSluzaceDoSortowania.Producent, Podmiot = producent });
                    a.PodstawowaJednostkaMiaryAsortymentu.JednostkaMiary = Jednostka(r.GetString(6));
                    a.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod = Tekst(r, 7);
                    a.PolaWlasne.PoleWlasne1 = Tekst(r, 8); a.PolaWlasne.PoleWlasne2 = Tekst(r, 9);
                    a.PolaWlasne.PoleWlasne3 = Tekst(r, 10); a.PolaWlasne.PoleWlasne4 = Tekst(r, 11);
                    a.PolaWlasne.PoleWlasne5 = Tekst(r, 12); a.PolaWlasne.PoleWlasne6 = Tekst(r, 13);
                    a.PolaWlasne.PoleWlasne7 = Tekst(r, 14); a.PolaWlasne.PoleWlasne8 = Tekst(r, 15);
                    // Every item gets the one fixed 23% rate for both sale and purchase, whereas
                    // nexo keeps VAT rates in the company database and an item's sale and purchase
                    // rates can differ.
                    a.StawkaVatSprzedaz = a.StawkaVatKupno = Stawki[0];
                    Asortymenty.Add(a);
                });
                Czytaj(c, "SELECT Asortyment_Id, Magazyn_Id, IloscDostepna FROM ModelDanychContainer.StanyMagazynowe", r =>
                    Asortymenty.FirstOrDefault(a => a.Id == r.GetInt32(0))?.StanyMagazynowe.Add(
                        new StanMagazynu { Magazyn = Magazyny.First(m => m.Id == r.GetInt32(1)), IloscDostepna = r.GetDecimal(2) }));
                Czytaj(c, "SELECT Cechy_Id, Asortymenty_Id FROM ModelDanychContainer.CechyAsortymentuAsortyment", r =>
                {
                    Asortyment a = Asortymenty.FirstOrDefault(z => z.Id == r.GetInt32(1));
                    CechaAsortymentu cecha = Cechy.FirstOrDefault(z => z.Id == r.GetInt32(0));
                    if (a != null && cecha != null)
                    {
                        a.Cechy.Add(cecha);
                        cecha.AsortymentyCechy.Add(a);
                    }
                });
                Czytaj(c, "SELECT Symbol, Rola, Asortyment_Id, Podmiot_Id, Podstawowy FROM ModelDanychContainer.DaneAsortymentuDlaPodmiotow", r =>
                {
                    Asortyment a = r.IsDBNull(2) ? null : Asortymenty.FirstOrDefault(z => z.Id == r.GetInt32(2));
                    Podmiot p = Podmioty.FirstOrDefault(z => z.Id == r.GetInt32(3));
                    if (a == null || p == null)
                        return;
                    DaneAsortymentuDlaPodmiotu d = new DaneAsortymentuDlaPodmiotu { Symbol = r.GetString(0), Rola = (RoleSluzaceDoSortowania)r.GetByte(1), Podmiot = p };
                    a.DaneAsortymentuDlaPodmiotow.Add(d);
                    if (r.GetBoolean(4) && d.Rola == RoleSluzaceDoSortowania.Dostawca)
                        a.DaneAsortymentuDostawcyPodstawowego = d;
                });
                Czytaj(c, "SELECT Encja, Numer, NazwaPola FROM ModelDanychContainer.ProstePolaWlasne ORDER BY Numer", r =>
                    ProstePola.Add(new KeyValuePair<string, ProstePoleWlasne>(r.GetString(0), new ProstePoleWlasne { Numer = r.GetInt32(1), NazwaPola = r.GetString(2) })));
                HashSet<string> definicje = new HashSet<string>();
                Czytaj(c, "SELECT NazwaPola FROM ModelDanychContainer.PolaWlasneDokumentow", r => definicje.Add(r.GetString(0)));
                // Only documents of kind FS become DokumentDS here, while in nexo DokumentDS
                // covers other sales documents as well.
                Czytaj(c, "SELECT Id FROM ModelDanychContainer.Dokumenty WHERE Rodzaj = 'FS'", r =>
                    Dokumenty.Add(new DokumentDS { Id = r.GetInt32(0), Pola = new PolaWlasneDokumentu(definicje) }));
                Czytaj(c, "SELECT Dokument_Id, NazwaPola, Wartosc FROM ModelDanychContainer.WartosciPolWlasnychDokumentow", r =>
                {
                    DokumentDS d = Dokumenty.FirstOrDefault(z => z.Id == r.GetInt32(0));
                    if (d != null)
                        d.Pola.Wartosci[r.GetString(1)] = Tekst(r, 2);
                });
            }
        }
    }
}
