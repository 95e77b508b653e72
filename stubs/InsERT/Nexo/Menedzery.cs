// Zastępnik InsERT nexo Sfera (stubs/InsERT): obiekty usług, które kod dostaje z PodajObiektTypu<T>()
// (asortyment, cechy, grupy, jednostki, stawki VAT, pola własne, cenniki, podmioty, magazyny,
// kategorie, konfiguracje, zamówienia od klientów, dokumenty sprzedaży, flagi, połączenia z bazą)
// i obiekty biznesowe, których Zapisz() sprawdza wymagane pola i zapisuje zmiany w bazie firmy.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.DaneDomyslne;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Fakturowanie;
using InsERT.Moria.Flagi;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Moria.PolaWlasne;
using InsERT.Moria.Sfera;
using InsERT.Moria.Slowniki;
using InsERT.Moria.API.Logistyka;
using InsERT.Mox.DatabaseAccess;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;

namespace InsERT.Mox.ObiektyBiznesowe
{
    /// <summary>
    /// Builds, in Menedzery.Utworz, one service object per Sfera interface, all sharing a single
    /// Kontekst. Each ZbiorEncji reads the context's in-memory lists through a delegate, and every
    /// call to Wszystkie copies the current list into a fresh query. Business objects wrap one
    /// entity. Their Zapisz first calls K.Sprawdz, then clears old errors and runs the type's own
    /// checks. Only when no error is left does it write through K.Zapisz with parameterised SQL and
    /// then bring the shared lists (cechy, grupy, podmioty) in line with the saved entity.
    /// </summary>
    public interface IObiektBiznesowy<T> : IObiektBiznesowy
    {
        T Dane { get; }
        bool Zapisz();
    }
}

namespace InsERT.Moria.ModelDanych
{
    /// <summary>Zbiór encji jednego rodzaju; Wszystkie() to zapytanie nad aktualną listą.</summary>
    public class ZbiorEncji<T>
    {
        internal Func<IEnumerable<T>> Zrodlo;
        public IQueryable<T> Wszystkie() { return Zrodlo().ToList().AsQueryable(); }
    }

    public class ZbiorPodmiotow : ZbiorEncji<Podmiot>
    {
        public IQueryable<Podmiot> WyszukajWgNIP(string nip) { return Wszystkie().Where(p => p.NIP == nip); }

        public IQueryable<Podmiot> WyszukajWgNazwy(string nazwa)
        {
            return Wszystkie().Where(p => p.NazwaSkrocona.IndexOf(nazwa ?? "", StringComparison.CurrentCultureIgnoreCase) >= 0);
        }
    }

    public class TypAdresu
    {
    }

    /// <summary>Wspólna część obiektów biznesowych: Zapisz() sprawdza, a po pozytywnym sprawdzeniu zapisuje.</summary>
    public abstract class ObiektBiznesowy<T> : IObiektBiznesowy<T> where T : Encja
    {
        internal readonly Kontekst K;

        internal ObiektBiznesowy(Kontekst k, T dane)
        {
            K = k;
            Dane = dane;
        }

        public T Dane { get; private set; }
        public UnitOfWork UnitOfWork { get { return new UnitOfWork(new object[] { this }); } }
        public IEnumerable<ITypedDataErrorInfo> InvalidData { get { return Dane.Bledy.Count > 0 ? new ITypedDataErrorInfo[] { Dane } : new ITypedDataErrorInfo[0]; } }

        public bool Zapisz()
        {
            K.Sprawdz();
            Dane.Bledy.Clear();
            Sprawdz();
            if (Dane.Bledy.Count > 0)
                return false;
            Utrwal();
            return true;
        }

        internal abstract void Sprawdz();
        internal abstract void Utrwal();

        public void Dispose() { }
    }
}

namespace InsERT.Moria.Sfera
{
    internal static class Menedzery
    {
        public static Dictionary<Type, object> Utworz(Kontekst k)
        {
            return new Dictionary<Type, object>
            {
                { typeof(IAsortymenty), new Asortymenty(k) },
                { typeof(ICechyAsortymentu), new CechyAsortymentu(k) },
                { typeof(IGrupyAsortymentu), new GrupyAsortymentu(k) },
                { typeof(IJednostkiMiar), new JednostkiMiar(k) },
                { typeof(IStawkiVat), new StawkiVat(k) },
                { typeof(IPolaWlasne), new PolaWlasne_(k) },
                { typeof(ICenniki), new Slownik<Cennik>(() => k.Cenniki) },
                { typeof(IPodmioty), new Podmioty(k) },
                { typeof(IMagazyny), new Slownik<Magazyn>(() => k.Magazyny) },
                { typeof(IKategorieDokumentow), new Slownik<KategoriaDokumentu>(() => k.Kategorie) },
                { typeof(IFlagiWlasne), new Slownik<FlagaWlasna>(() => k.Flagi) },
                { typeof(IKonfiguracje), new Konfiguracje(k) },
                { typeof(IZamowieniaOdKlientow), new ZamowieniaOdKlientow(k) },
                { typeof(IDokumentySprzedazy), new DokumentySprzedazy(k) },
                { typeof(IDbConnectionFactory), new FabrykaPolaczen(k) },
            };
        }

        public static ZbiorEncji<T> Zbior<T>(Func<IEnumerable<T>> zrodlo) { return new ZbiorEncji<T> { Zrodlo = zrodlo }; }
    }

    internal class Slownik<T> : IMagazyny, IKategorieDokumentow, IFlagiWlasne, ICenniki
    {
        private readonly ZbiorEncji<T> dane;
        public Slownik(Func<IEnumerable<T>> zrodlo) { dane = Menedzery.Zbior(zrodlo); }
        ZbiorEncji<Magazyn> IMagazyny.Dane { get { return (ZbiorEncji<Magazyn>)(object)dane; } }
        ZbiorEncji<KategoriaDokumentu> IKategorieDokumentow.Dane { get { return (ZbiorEncji<KategoriaDokumentu>)(object)dane; } }
        ZbiorEncji<FlagaWlasna> IFlagiWlasne.Dane { get { return (ZbiorEncji<FlagaWlasna>)(object)dane; } }
        ZbiorEncji<Cennik> ICenniki.Dane { get { return (ZbiorEncji<Cennik>)(object)dane; } }
    }

    #region Asortyment

    internal class Asortymenty : IAsortymenty
    {
        private readonly Kontekst k;
        public Asortymenty(Kontekst k) { this.k = k; Dane = Menedzery.Zbior(() => k.Asortymenty); }
        public ZbiorEncji<Asortyment> Dane { get; private set; }
        public IAsortyment Znajdz(Asortyment asortyment) { return asortyment == null ? null : new AsortymentBO(k, asortyment); }
    }

    internal class AsortymentBO : ObiektBiznesowy<Asortyment>, IAsortyment
    {
        public AsortymentBO(Kontekst k, Asortyment a) : base(k, a) { JednostkiMiary = new JednostkiMiaryAsortymentu(a); }

        public JednostkiMiaryAsortymentu JednostkiMiary { get; private set; }

        internal override void Sprawdz()
        {
            Dane.Wymagane("Symbol", Dane.Symbol);
            Dane.Wymagane("Nazwa", Dane.Nazwa);
        }

        internal override void Utrwal()
        {
            Asortyment a = Dane;
            K.Zapisz(sql =>
            {
                List<object> p = new List<object> { a.Symbol, a.Nazwa, a.Grupa?.Id, a.PodstawowaJednostkaMiaryAsortymentu.JednostkaMiary?.Symbol ?? "szt." };
                p.AddRange(a.PolaWlasne.Wszystkie());
                p.Add(DateTime.Now);
                p.Add(a.Id);
                sql("UPDATE ModelDanychContainer.Asortymenty SET Symbol = @p0, Nazwa = @p1, Grupa_Id = @p2, JednostkaMiary = @p3, PoleWlasne1 = @p4, PoleWlasne2 = @p5, " +
                    "PoleWlasne3 = @p6, PoleWlasne4 = @p7, PoleWlasne5 = @p8, PoleWlasne6 = @p9, PoleWlasne7 = @p10, PoleWlasne8 = @p11, Naglowek_Zmieniono = @p12 WHERE Id = @p13", p.ToArray());
                sql("DELETE FROM ModelDanychContainer.CechyAsortymentuAsortyment WHERE Asortymenty_Id = @p0", a.Id);
                foreach (CechaAsortymentu c in a.Cechy.Distinct())
                    sql("INSERT INTO ModelDanychContainer.CechyAsortymentuAsortyment (Cechy_Id, Asortymenty_Id) VALUES (@p0, @p1)", c.Id, a.Id);
            });
            foreach (CechaAsortymentu c in K.Cechy)
            {
                c.AsortymentyCechy.Remove(a);
                if (a.Cechy.Contains(c))
                    c.AsortymentyCechy.Add(a);
            }
            foreach (GrupaAsortymentu g in K.Grupy)
            {
                g.AsortymentyGrupy.Remove(a);
                if (a.Grupa == g)
                    g.AsortymentyGrupy.Add(a);
            }
        }
    }

    /// <summary>Nazwana encja słownikowa (cecha, grupa): nowa dostaje identyfikator przy zapisie.</summary>
    internal class SlownikNazwBO<T> : ObiektBiznesowy<T>, ICechaAsortymentu, IGrupaAsortymentu where T : Encja
    {
        private readonly List<T> lista;
        private readonly string tabela;
        private readonly Func<T, string> nazwa;
        private readonly Action<T, int> ustawId;
        private readonly Func<T, int> id;

        public SlownikNazwBO(Kontekst k, T dane, List<T> lista, string tabela, Func<T, string> nazwa, Func<T, int> id, Action<T, int> ustawId) : base(k, dane)
        {
            this.lista = lista;
            this.tabela = tabela;
            this.nazwa = nazwa;
            this.id = id;
            this.ustawId = ustawId;
        }

        CechaAsortymentu IObiektBiznesowy<CechaAsortymentu>.Dane { get { return (CechaAsortymentu)(object)Dane; } }
        GrupaAsortymentu IObiektBiznesowy<GrupaAsortymentu>.Dane { get { return (GrupaAsortymentu)(object)Dane; } }

        internal override void Sprawdz()
        {
            Dane.Wymagane("Nazwa", nazwa(Dane));
            if (lista.Any(z => z != Dane && string.Equals(nazwa(z), nazwa(Dane), StringComparison.CurrentCultureIgnoreCase)))
                Dane.Bledy.Add(new BladDanych("Nazwa " + nazwa(Dane) + " już istnieje.", "Nazwa"));
        }

        internal override void Utrwal()
        {
            if (id(Dane) == 0)
            {
                K.Zapisz(sql => ustawId(Dane, Convert.ToInt32(sql("INSERT INTO ModelDanychContainer." + tabela + " (Nazwa) VALUES (@p0); SELECT CONVERT(int, SCOPE_IDENTITY())", nazwa(Dane)))));
                lista.Add(Dane);
            }
            else
                K.Zapisz(sql => sql("UPDATE ModelDanychContainer." + tabela + " SET Nazwa = @p0 WHERE Id = @p1", nazwa(Dane), id(Dane)));
        }
    }

    internal class CechyAsortymentu : ICechyAsortymentu
    {
        private readonly Kontekst k;
        public CechyAsortymentu(Kontekst k) { this.k = k; Dane = Menedzery.Zbior(() => k.Cechy); }
        public ZbiorEncji<CechaAsortymentu> Dane { get; private set; }

        public ICechaAsortymentu Znajdz(string nazwa)
        {
            CechaAsortymentu c = k.Cechy.FirstOrDefault(z => string.Equals(z.Nazwa, nazwa, StringComparison.CurrentCultureIgnoreCase));
            return c == null ? null : Obiekt(c);
        }

        public ICechaAsortymentu Utworz() { return Obiekt(new CechaAsortymentu()); }

        private ICechaAsortymentu Obiekt(CechaAsortymentu c)
        {
            return new SlownikNazwBO<CechaAsortymentu>(k, c, k.Cechy, "CechyAsortymentu", z => z.Nazwa, z => z.Id, (z, i) => z.Id = i);
        }
    }

    internal class GrupyAsortymentu : IGrupyAsortymentu
    {
        private readonly Kontekst k;
        public GrupyAsortymentu(Kontekst k) { this.k = k; Dane = Menedzery.Zbior(() => k.Grupy); }
        public ZbiorEncji<GrupaAsortymentu> Dane { get; private set; }

        public IGrupaAsortymentu Znajdz(string nazwa)
        {
            GrupaAsortymentu g = k.Grupy.FirstOrDefault(z => string.Equals(z.Nazwa, nazwa, StringComparison.CurrentCultureIgnoreCase));
            return g == null ? null : Obiekt(g);
        }

        public IGrupaAsortymentu Utworz() { return Obiekt(new GrupaAsortymentu()); }

        private IGrupaAsortymentu Obiekt(GrupaAsortymentu g)
        {
            return new SlownikNazwBO<GrupaAsortymentu>(k, g, k.Grupy, "GrupyAsortymentu", z => z.Nazwa, z => z.Id, (z, i) => z.Id = i);
        }
    }

    /// <summary>Jednostki miary i stawki VAT są słownikami tej sesji (nie mają tabel w bazie przykładowej).</summary>
    internal class SlownikSesjiBO<T> : ObiektBiznesowy<T>, IJednostkaMiary, IStawkaVat where T : Encja
    {
        private readonly List<T> lista;
        private readonly Func<T, string> symbol;

        public SlownikSesjiBO(Kontekst k, T dane, List<T> lista, Func<T, string> symbol) : base(k, dane)
        {
            this.lista = lista;
            this.symbol = symbol;
        }

        JednostkaMiary IObiektBiznesowy<JednostkaMiary>.Dane { get { return (JednostkaMiary)(object)Dane; } }
        StawkaVat IObiektBiznesowy<StawkaVat>.Dane { get { return (StawkaVat)(object)Dane; } }

        internal override void Sprawdz() { Dane.Wymagane("Symbol", symbol(Dane)); }

        internal override void Utrwal()
        {
            if (!lista.Contains(Dane))
                lista.Add(Dane);
        }
    }

    internal class JednostkiMiar : IJednostkiMiar
    {
        private readonly Kontekst k;
        public JednostkiMiar(Kontekst k) { this.k = k; }
        public DomyslneJednostkiMiar DaneDomyslne { get { return new DomyslneJednostkiMiar { Sztuka = k.Jednostka("szt.") }; } }

        public IJednostkaMiary Znajdz(string symbol)
        {
            JednostkaMiary j = k.Jednostki.FirstOrDefault(z => z.Symbol == symbol);
            return j == null ? null : new SlownikSesjiBO<JednostkaMiary>(k, j, k.Jednostki, z => z.Symbol);
        }

        public IJednostkaMiary Utworz()
        {
            return new SlownikSesjiBO<JednostkaMiary>(k, new JednostkaMiary { Id = k.Jednostki.Count + 1 }, k.Jednostki, z => z.Symbol);
        }
    }

    internal class StawkiVat : IStawkiVat
    {
        private readonly Kontekst k;
        public StawkiVat(Kontekst k) { this.k = k; }
        public DomyslneStawkiVat DaneDomyslne { get { return new DomyslneStawkiVat { Stawka23 = k.Stawki.First(s => s.Symbol == "23") }; } }

        public IStawkaVat Znajdz(string symbol)
        {
            StawkaVat s = k.Stawki.FirstOrDefault(z => z.Symbol == symbol);
            return s == null ? null : new SlownikSesjiBO<StawkaVat>(k, s, k.Stawki, z => z.Symbol);
        }

        public IStawkaVat Utworz() { return new SlownikSesjiBO<StawkaVat>(k, new StawkaVat(), k.Stawki, z => z.Symbol); }
    }

    internal class PolaWlasne_ : IPolaWlasne
    {
        private readonly Kontekst k;
        public PolaWlasne_(Kontekst k) { this.k = k; }

        public IEnumerable<ProstePoleWlasne> PobierzProstePolaWlasne<TEncja>()
        {
            return k.ProstePola.Where(p => p.Key == typeof(TEncja).Name).Select(p => p.Value).ToList();
        }
    }

    #endregion

    #region Podmioty

    internal class Podmioty : IPodmioty
    {
        private readonly Kontekst k;
        public Podmioty(Kontekst k) { this.k = k; Dane = new ZbiorPodmiotow { Zrodlo = () => k.Podmioty }; }
        public ZbiorPodmiotow Dane { get; private set; }

        public IPodmiot Znajdz(string symbol)
        {
            Podmiot p = k.Podmioty.FirstOrDefault(z => string.Equals(z.Symbol, symbol, StringComparison.CurrentCultureIgnoreCase));
            return p == null ? null : new PodmiotBO(k, p);
        }

        public IPodmiot Znajdz(Podmiot podmiot) { return podmiot == null ? null : new PodmiotBO(k, podmiot); }

        public IPodmiot UtworzFirme() { return new PodmiotBO(k, new Podmiot { Symbol = "", NIP = "", NIPUE = "" }); }
    }

    internal class PodmiotBO : ObiektBiznesowy<Podmiot>, IPodmiot
    {
        public PodmiotBO(Kontekst k, Podmiot p) : base(k, p) { }

        public AdresPodmiotu DodajAdres(TypAdresu typ)
        {
            Dane.AdresPodstawowy = new AdresPodmiotu();
            return Dane.AdresPodstawowy;
        }

        internal override void Sprawdz() { Dane.Wymagane("NazwaSkrocona", Dane.NazwaSkrocona); }

        internal override void Utrwal()
        {
            Podmiot p = Dane;
            if (string.IsNullOrEmpty(p.Symbol))
            {
                // Symbol z nazwy: wielkie litery i cyfry, z numerem, gdy taki już jest.
                string baza = new string(p.NazwaSkrocona.ToUpperInvariant().Where(char.IsLetterOrDigit).Take(16).ToArray());
                string symbol = baza;
                for (int i = 2; K.Podmioty.Any(z => z.Symbol == symbol); i++)
                    symbol = baza + i;
                p.Symbol = symbol;
            }
            AdresPodmiotu a = p.AdresPodstawowy;
            object[] w = { p.Symbol, p.NazwaSkrocona, p.NIP ?? "", p.NIPUE ?? "", p.MozliwoscNegocjacjiCeny, a?.Nazwa, a?.Szczegoly.Ulica, a?.Szczegoly.NrDomu,
                a?.Szczegoly.NrLokalu, a?.Szczegoly.Miejscowosc, a?.Szczegoly.KodPocztowy, p.Id };
            if (p.Id == 0)
            {
                K.Zapisz(sql => p.Id = Convert.ToInt32(sql("INSERT INTO ModelDanychContainer.Podmioty (Symbol, NazwaSkrocona, NIP, NIPUE, MozliwoscNegocjacjiCeny, AdresNazwa, Ulica, " +
                    "NrDomu, NrLokalu, Miejscowosc, KodPocztowy) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10); SELECT CONVERT(int, SCOPE_IDENTITY())", w)));
                K.Podmioty.Add(p);
            }
            else
                K.Zapisz(sql => sql("UPDATE ModelDanychContainer.Podmioty SET Symbol = @p0, NazwaSkrocona = @p1, NIP = @p2, NIPUE = @p3, MozliwoscNegocjacjiCeny = @p4, " +
                    "AdresNazwa = @p5, Ulica = @p6, NrDomu = @p7, NrLokalu = @p8, Miejscowosc = @p9, KodPocztowy = @p10 WHERE Id = @p11", w));
        }
    }

    #endregion

    #region Dokumenty

    internal class Konfiguracje : IKonfiguracje
    {
        private readonly Kontekst k;
        public Konfiguracje(Kontekst k) { this.k = k; }

        public DomyslneKonfiguracje DaneDomyslne
        {
            get { return new DomyslneKonfiguracje { ZamowienieOdKlienta = new KonfiguracjaDokumentu { Rodzaj = "ZK", Magazyn = k.Magazyny.FirstOrDefault() } }; }
        }
    }

    internal class ZamowieniaOdKlientow : IZamowieniaOdKlientow
    {
        private readonly Kontekst k;
        public ZamowieniaOdKlientow(Kontekst k) { this.k = k; }

        public IZamowienieOdKlienta Utworz(KonfiguracjaDokumentu konfiguracja)
        {
            return new ZamowienieBO(k, new ZamowienieOdKlienta { DataWprowadzenia = DateTime.Today, Magazyn = konfiguracja.Magazyn, NumerZewnetrzny = "", Uwagi = "" });
        }
    }

    internal class ZamowienieBO : ObiektBiznesowy<ZamowienieOdKlienta>, IZamowienieOdKlienta
    {
        public ZamowienieBO(Kontekst k, ZamowienieOdKlienta z) : base(k, z) { Pozycje = new PozycjeDokumentu(z); }

        public PozycjeDokumentu Pozycje { get; private set; }

        internal override void Sprawdz()
        {
            if (Dane.Podmiot == null)
                Dane.Bledy.Add(new BladDanych("Pole Nabywca jest wymagane.", "Podmiot"));
            if (Dane.Magazyn == null)
                Dane.Bledy.Add(new BladDanych("Pole Magazyn jest wymagane.", "Magazyn"));
            if (Dane.Pozycje.Count == 0)
                Dane.Bledy.Add(new BladDanych("Zamówienie nie ma pozycji."));
        }

        internal override void Utrwal()
        {
            ZamowienieOdKlienta z = Dane;
            K.Zapisz(sql =>
            {
                z.Id = Convert.ToInt32(sql("INSERT INTO ModelDanychContainer.Dokumenty (Rodzaj, Podmiot_Id, Magazyn_Id, Kategoria_Id, DataWprowadzenia, NumerZewnetrzny, Uwagi) " +
                    "VALUES ('ZK', @p0, @p1, @p2, @p3, @p4, @p5); SELECT CONVERT(int, SCOPE_IDENTITY())",
                    z.Podmiot.Id, z.Magazyn.Id, z.KategoriaDokumentu?.Id, z.DataWprowadzenia, z.NumerZewnetrzny ?? "", z.Uwagi ?? ""));
                foreach (PozycjaDokumentu p in z.Pozycje)
                    sql("INSERT INTO ModelDanychContainer.PozycjeDokumentow (Dokument_Id, Asortyment_Id, Ilosc, Jednostka, CenaNettoPoRabacie, CenaBruttoPoRabacie) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                        z.Id, p.Asortyment.Id, p.Ilosc, p.Jednostka?.JednostkaMiary?.Symbol ?? "szt.", p.Cena.NettoPoRabacie, p.Cena.BruttoPoRabacie);
            });
        }
    }

    public class PozycjeDokumentu
    {
        private readonly ZamowienieOdKlienta zamowienie;
        internal PozycjeDokumentu(ZamowienieOdKlienta zamowienie) { this.zamowienie = zamowienie; }

        public PozycjaDokumentu Dodaj(Asortyment asortyment, decimal ilosc, JednostkaMiaryAsortymentu jednostka)
        {
            if (asortyment == null)
                throw new ArgumentNullException("asortyment");
            PozycjaDokumentu p = new PozycjaDokumentu { Asortyment = asortyment, Ilosc = ilosc, Jednostka = jednostka };
            zamowienie.Pozycje.Add(p);
            return p;
        }
    }

    internal class DokumentySprzedazy : IDokumentySprzedazy
    {
        private readonly Kontekst k;
        public DokumentySprzedazy(Kontekst k) { this.k = k; Dane = Menedzery.Zbior(() => k.Dokumenty); }
        public ZbiorEncji<DokumentDS> Dane { get; private set; }
        public IDokumentSprzedazy Znajdz(DokumentDS dokument) { return dokument == null ? null : new DokumentSprzedazyBO(k, dokument); }
    }

    internal class DokumentSprzedazyBO : ObiektBiznesowy<DokumentDS>, IDokumentSprzedazy
    {
        public DokumentSprzedazyBO(Kontekst k, DokumentDS d) : base(k, d) { }

        internal override void Sprawdz() { }

        internal override void Utrwal()
        {
            PolaWlasneDokumentu pola = Dane.Pola;
            K.Zapisz(sql =>
            {
                foreach (string pole in pola.Zmienione)
                {
                    sql("DELETE FROM ModelDanychContainer.WartosciPolWlasnychDokumentow WHERE Dokument_Id = @p0 AND NazwaPola = @p1", Dane.Id, pole);
                    sql("INSERT INTO ModelDanychContainer.WartosciPolWlasnychDokumentow (Dokument_Id, NazwaPola, Wartosc) VALUES (@p0, @p1, @p2)", Dane.Id, pole, pola.Wartosci[pole]);
                }
            });
            pola.Zmienione.Clear();
        }
    }

    #endregion
}

namespace InsERT.Moria.DaneDomyslne
{
    public class DomyslneJednostkiMiar { public JednostkaMiary Sztuka { get; internal set; } }
    public class DomyslneStawkiVat { public StawkaVat Stawka23 { get; internal set; } }
    public class DomyslneKonfiguracje { public KonfiguracjaDokumentu ZamowienieOdKlienta { get; internal set; } }
}

namespace InsERT.Moria.Asortymenty
{
    public interface IAsortymenty { ZbiorEncji<Asortyment> Dane { get; } IAsortyment Znajdz(Asortyment asortyment); }
    public interface IAsortyment : IObiektBiznesowy<Asortyment> { JednostkiMiaryAsortymentu JednostkiMiary { get; } }
    public interface ICechyAsortymentu { ZbiorEncji<CechaAsortymentu> Dane { get; } ICechaAsortymentu Znajdz(string nazwa); ICechaAsortymentu Utworz(); }
    public interface ICechaAsortymentu : IObiektBiznesowy<CechaAsortymentu> { }
    public interface IGrupyAsortymentu { ZbiorEncji<GrupaAsortymentu> Dane { get; } IGrupaAsortymentu Znajdz(string nazwa); IGrupaAsortymentu Utworz(); }
    public interface IGrupaAsortymentu : IObiektBiznesowy<GrupaAsortymentu> { }
    public interface IJednostkiMiar { DomyslneJednostkiMiar DaneDomyslne { get; } IJednostkaMiary Znajdz(string symbol); IJednostkaMiary Utworz(); }
    public interface IJednostkaMiary : IObiektBiznesowy<JednostkaMiary> { }

    /// <summary>Jednostki miary asortymentu: podstawowa jednostka.</summary>
    public class JednostkiMiaryAsortymentu
    {
        private readonly Asortyment asortyment;
        internal JednostkiMiaryAsortymentu(Asortyment asortyment) { this.asortyment = asortyment; }

        public JednostkaMiaryAsortymentu DodajPodstawowaJednostkeMiary(JednostkaMiary jednostka)
        {
            asortyment.PodstawowaJednostkaMiaryAsortymentu.JednostkaMiary = jednostka;
            return asortyment.PodstawowaJednostkaMiaryAsortymentu;
        }

        public JednostkaMiaryAsortymentu PobierzPodstawowaJednostkaMiary()
        {
            return asortyment.PodstawowaJednostkaMiaryAsortymentu.JednostkaMiary == null ? null : asortyment.PodstawowaJednostkaMiaryAsortymentu;
        }
    }
}

namespace InsERT.Moria.Slowniki
{
    public interface IStawkiVat { DomyslneStawkiVat DaneDomyslne { get; } IStawkaVat Znajdz(string symbol); IStawkaVat Utworz(); }
    public interface IStawkaVat : IObiektBiznesowy<StawkaVat> { }
}

namespace InsERT.Moria.PolaWlasne
{
    public interface IPolaWlasne { IEnumerable<ProstePoleWlasne> PobierzProstePolaWlasne<TEncja>(); }
}

namespace InsERT.Moria.CennikiICeny
{
    public interface ICenniki { ZbiorEncji<Cennik> Dane { get; } }
}

namespace InsERT.Moria.Klienci
{
    public interface IPodmioty { ZbiorPodmiotow Dane { get; } IPodmiot Znajdz(string symbol); IPodmiot Znajdz(Podmiot podmiot); IPodmiot UtworzFirme(); }
    public interface IPodmiot : IObiektBiznesowy<Podmiot> { AdresPodmiotu DodajAdres(TypAdresu typ); }
}

namespace InsERT.Moria.ModelOrganizacyjny
{
    public interface IMagazyny { ZbiorEncji<Magazyn> Dane { get; } }
}

namespace InsERT.Moria.Flagi
{
    public interface IFlagiWlasne { ZbiorEncji<FlagaWlasna> Dane { get; } }
}

namespace InsERT.Moria.Dokumenty.Logistyka
{
    public interface IKategorieDokumentow { ZbiorEncji<KategoriaDokumentu> Dane { get; } }
    public interface IKonfiguracje { DomyslneKonfiguracje DaneDomyslne { get; } }
}

namespace InsERT.Moria.API.Logistyka
{
    public interface IZamowieniaOdKlientow { IZamowienieOdKlienta Utworz(KonfiguracjaDokumentu konfiguracja); }
    public interface IZamowienieOdKlienta : IObiektBiznesowy<ZamowienieOdKlienta> { PozycjeDokumentu Pozycje { get; } }
}

namespace InsERT.Moria.Fakturowanie
{
    public interface IDokumentySprzedazy { ZbiorEncji<DokumentDS> Dane { get; } IDokumentSprzedazy Znajdz(DokumentDS dokument); }
    public interface IDokumentSprzedazy : IObiektBiznesowy<DokumentDS> { }
}
