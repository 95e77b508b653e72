// Zastępnik InsERT nexo Sfera (stubs/InsERT): encje modelu danych, które czyta i zmienia kod programu.
// Encje wczytuje z bazy firmy Kontekst (Sfera.cs); ta sama encja to zawsze ten sam obiekt.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Mox.Validation;

namespace InsERT.Moria.ModelDanych
{
    public enum RoleSluzaceDoSortowania : byte { Dostawca = 1, Producent = 2 }

    /// <summary>Wspólna część encji: błędy walidacji z ostatniego zapisu.</summary>
    public abstract class Encja : ITypedDataErrorInfo
    {
        internal readonly List<BladDanych> Bledy = new List<BladDanych>();

        public IEnumerable<IDataError> Errors { get { return Bledy.Where(b => b.Pole == null).Cast<IDataError>(); } }

        public IEnumerable<IGrouping<IDataError, string>> MemberErrors
        {
            get { return Bledy.Where(b => b.Pole != null).GroupBy(b => (IDataError)b, b => b.Pole); }
        }

        internal void Wymagane(string pole, string wartosc)
        {
            if (string.IsNullOrWhiteSpace(wartosc))
                Bledy.Add(new BladDanych("Pole " + pole + " jest wymagane.", pole));
        }
    }

    internal class BladDanych : IDataError
    {
        private readonly string tresc;

        public BladDanych(string tresc, string pole = null)
        {
            this.tresc = tresc;
            Pole = pole;
        }

        public string Pole { get; private set; }
        /// <summary>
        /// Every error in this stub has severity Error; nexo validation can also report warnings
        /// and information, which DataErrorSeverity provides for.
        /// </summary>
        public DataErrorSeverity Severity { get { return DataErrorSeverity.Error; } }
        public override string ToString() { return tresc; }
    }

    public class RodzajAsortymentu
    {
        internal bool Usluga;
        public bool CzyUsluga() { return Usluga; }
    }

    public class Magazyn : Encja
    {
        public int Id { get; internal set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
    }

    public class StanMagazynu
    {
        public Magazyn Magazyn { get; internal set; }
        public decimal IloscDostepna { get; internal set; }
    }

    public class KodKreskowy
    {
        public string Kod { get; set; }
    }

    public class JednostkaMiary : Encja
    {
        public int Id { get; internal set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public int Precyzja { get; set; }
    }

    public class JednostkaMiaryAsortymentu
    {
        public JednostkaMiary JednostkaMiary { get; internal set; }
        public KodKreskowy PodstawowyKodKreskowy { get; internal set; } = new KodKreskowy();
    }

    public class StawkaVat : Encja
    {
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public decimal Stawka { get; set; }
    }

    public class CechaAsortymentu : Encja
    {
        public int Id { get; internal set; }
        public string Nazwa { get; set; }
        public IEnumerable<Asortyment> Asortymenty { get { return AsortymentyCechy; } }
        internal readonly List<Asortyment> AsortymentyCechy = new List<Asortyment>();
    }

    public class GrupaAsortymentu : Encja
    {
        public int Id { get; internal set; }
        public string Nazwa { get; set; }
        public IEnumerable<Asortyment> Asortymenty { get { return AsortymentyGrupy; } }
        internal readonly List<Asortyment> AsortymentyGrupy = new List<Asortyment>();
    }

    public class PolaWlasneAsortymentu
    {
        public string PoleWlasne1 { get; set; }
        public string PoleWlasne2 { get; set; }
        public string PoleWlasne3 { get; set; }
        public string PoleWlasne4 { get; set; }
        public string PoleWlasne5 { get; set; }
        public string PoleWlasne6 { get; set; }
        public string PoleWlasne7 { get; set; }
        public string PoleWlasne8 { get; set; }

        internal string[] Wszystkie()
        {
            return new[] { PoleWlasne1, PoleWlasne2, PoleWlasne3, PoleWlasne4, PoleWlasne5, PoleWlasne6, PoleWlasne7, PoleWlasne8 };
        }
    }

    /// <summary>Dane asortymentu u podmiotu: dostawca (z symbolem u dostawcy) albo producent.</summary>
    public class DaneAsortymentuDlaPodmiotu
    {
        public string Symbol { get; internal set; }
        public RoleSluzaceDoSortowania Rola { get; internal set; }
        public Podmiot Podmiot { get; internal set; }
    }

    public class Asortyment : Encja
    {
        public int Id { get; internal set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public RodzajAsortymentu Rodzaj { get; internal set; } = new RodzajAsortymentu();
        public GrupaAsortymentu Grupa { get; set; }
        public List<CechaAsortymentu> Cechy { get; } = new List<CechaAsortymentu>();
        public PolaWlasneAsortymentu PolaWlasne { get; } = new PolaWlasneAsortymentu();
        public List<StanMagazynu> StanyMagazynowe { get; } = new List<StanMagazynu>();
        public JednostkaMiaryAsortymentu PodstawowaJednostkaMiaryAsortymentu { get; internal set; } = new JednostkaMiaryAsortymentu();
        /// <summary>
        /// The sales unit here is always the item's base unit, whereas in nexo an item's sales unit
        /// can be set to another of its units.
        /// </summary>
        public JednostkaMiaryAsortymentu JednostkaSprzedazy { get { return PodstawowaJednostkaMiaryAsortymentu; } }
        public DaneAsortymentuDlaPodmiotu DaneAsortymentuDostawcyPodstawowego { get; internal set; } = new DaneAsortymentuDlaPodmiotu();
        public List<DaneAsortymentuDlaPodmiotu> DaneAsortymentuDlaPodmiotow { get; } = new List<DaneAsortymentuDlaPodmiotu>();
        public StawkaVat StawkaVatSprzedaz { get; set; }
        public StawkaVat StawkaVatKupno { get; set; }

        /// <summary>Producent asortymentu albo null.</summary>
        public DaneAsortymentuDlaPodmiotu Producent()
        {
            return DaneAsortymentuDlaPodmiotow.FirstOrDefault(d => d.Rola == RoleSluzaceDoSortowania.Producent);
        }
    }

    public class SzczegolyAdresu
    {
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
    }

    public class AdresPodmiotu
    {
        public string Nazwa { get; set; }
        public SzczegolyAdresu Szczegoly { get; } = new SzczegolyAdresu();
    }

    public class Podmiot : Encja
    {
        internal bool MojaFirma;

        public int Id { get; internal set; }
        public string Symbol { get; set; }
        public string NazwaSkrocona { get; set; }
        public string NIP { get; set; }
        public string NIPUE { get; set; }
        public bool MozliwoscNegocjacjiCeny { get; set; }
        public AdresPodmiotu AdresPodstawowy { get; internal set; }

        public bool JestMojaFirma() { return MojaFirma; }
    }

    public class KategoriaDokumentu : Encja
    {
        public int Id { get; internal set; }
        public string Nazwa { get; set; }
    }

    public class FlagaWlasna : Encja
    {
        public int Id { get; internal set; }
        public string Nazwa { get; set; }
    }

    public class Cennik : Encja
    {
        public int Id { get; internal set; }
        public string Tytul { get; set; }
        public bool Bazowy { get; set; }
    }

    public class ProstePoleWlasne
    {
        public int Numer { get; internal set; }
        public string NazwaPola { get; internal set; }
    }

    /// <summary>Konfiguracja nowych dokumentów danego rodzaju.</summary>
    public class KonfiguracjaDokumentu
    {
        public string Rodzaj { get; internal set; }
        public Magazyn Magazyn { get; internal set; }
    }

    public class CenaPozycji
    {
        public decimal NettoPoRabacie { get; set; }
        public decimal BruttoPoRabacie { get; set; }
    }

    public class PozycjaDokumentu
    {
        public Asortyment Asortyment { get; internal set; }
        public decimal Ilosc { get; internal set; }
        public JednostkaMiaryAsortymentu Jednostka { get; internal set; }
        public CenaPozycji Cena { get; } = new CenaPozycji();
    }

    public class ZamowienieOdKlienta : Encja
    {
        public int Id { get; internal set; }
        public DateTime DataWprowadzenia { get; set; }
        public Podmiot Podmiot { get; set; }
        public string NumerZewnetrzny { get; set; }
        public string Uwagi { get; set; }
        public Magazyn Magazyn { get; set; }
        public KategoriaDokumentu KategoriaDokumentu { get; set; }
        internal readonly List<PozycjaDokumentu> Pozycje = new List<PozycjaDokumentu>();
    }

    /// <summary>Zaawansowane pola własne dokumentu: wartości pól zdefiniowanych w bazie.</summary>
    public class PolaWlasneDokumentu
    {
        internal readonly HashSet<string> Definicje;
        internal readonly Dictionary<string, string> Wartosci = new Dictionary<string, string>();
        internal readonly HashSet<string> Zmienione = new HashSet<string>();

        internal PolaWlasneDokumentu(HashSet<string> definicje) { Definicje = definicje; }

        public object PobierzWartoscPola(string nazwa)
        {
            Sprawdz(nazwa);
            return Wartosci.TryGetValue(nazwa, out string v) ? v : null;
        }

        public void UstawWartoscPola(string nazwa, string wartosc)
        {
            Sprawdz(nazwa);
            Wartosci[nazwa] = wartosc;
            Zmienione.Add(nazwa);
        }

        private void Sprawdz(string nazwa)
        {
            if (!Definicje.Contains(nazwa))
                throw new ArgumentException("Nie zdefiniowano pola własnego " + nazwa + ".");
        }
    }

    /// <summary>Dokument sprzedaży (faktura).</summary>
    public class DokumentDS : Encja
    {
        internal PolaWlasneDokumentu Pola;

        public int Id { get; internal set; }

        public PolaWlasneDokumentu PobierzEncjeZaawansowanychPolWlasnych() { return Pola; }
    }
}
