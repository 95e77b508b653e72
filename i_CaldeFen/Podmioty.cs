/*
 * Maps one database row to an object that LINQ to SQL can query, track and write back. Each mapped
 * column has a private field and a property whose setter compares the new value, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. A
 * DataContext can therefore record original values before the first edit. Two relationships are
 * kept in step with other entity classes: a one-to-many set of DaneAsortymentuDlaPodmiotow rows
 * linked through Id, and a single FlagiWlasne reference whose key is mirrored in
 * Podmiot_FlagaWlasna_Id. A rowversion column acts as the concurrency token when rows are updated
 * or deleted.
 */
namespace i_CaldeFen {
/// <summary>
/// The TableAttribute ties the class to the table named here, and each property with a
/// ColumnAttribute becomes a column in generated SQL. When LINQ to SQL materializes rows it writes
/// the Storage field named in each attribute directly, so loading never passes through the setters
/// or raises events. Implementing both notification interfaces lets a DataContext defer change
/// tracking: it copies an entity's values only when PropertyChanging first fires, rather than
/// snapshotting every loaded row.
/// </summary>
[System.Data.Linq.Mapping.TableAttribute(Name="ModelDanychContainer.Podmioty")]
public class Podmioty : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
	/// <summary>
	/// A single argument object shared by all instances and reused for every PropertyChanging
	/// event, so setters allocate nothing for that event. Its property name is empty, so a listener
	/// learns that something on this entity is about to change but not which property.
	/// </summary>
	private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

	/// <summary>
	/// Each backing field holds one column's value and is named in the Storage setting of its
	/// property's attribute. Rows read from the database fill these fields directly, so a freshly
	/// loaded entity has raised no change events.
	/// </summary>
	private int _Id;

	private string _NIP;

	private string _NazwaSkrocona;

	private string _NIPUE;

	private bool _PodatnikUE;

	private short _Typ;

	private System.Nullable<decimal> _LimitKredytuKupieckiego;

	private bool _MozliwoscNegocjacjiCeny;

	private string _SUN;

	private bool _UczestnikProgramuLojalnosciowego;

	private bool _PrzetwarzanieDanychOsobowych;

	private bool _PrzetwarzanieWCelachMarketingowych;

	private bool _PrzetwarzanieDrogaElektroniczna;

	private bool _NieWysylajZadnychInformacji;

	private System.Nullable<System.DateTime> _DataPozyskania;

	private string _Uwagi;

	private bool _BlokadaWystawianiaDokumentow;

	private bool _WyswietlajKomunikat;

	private string _TekstKomunikatu;

	private System.Nullable<System.DateTime> _WyswietlajKomunikatOd;

	private System.Nullable<int> _MaksymalnyTerminPlatnosciKredytu;

	private System.Nullable<int> _MaksymalnaLiczbaNiesplaconychDok;

	private System.Nullable<int> _MaksymalnyLiczbaDniSpoznien;

	private decimal _DomyslnyKredytKupiecki;

	private System.Nullable<System.Guid> _DokumentLiczony;

	private bool _Jednorazowy;

	private int _StatusKlienta;

	private bool _Kontrahent;

	private byte _RodzajKontrahenta;

	private string _NIPSformatowany;

	private string _Telefon;

	private bool _MetodaKasowa;

	private bool _KorzystajZParametrowKsiegowosci;

	private bool _LimitKredytuNaSprzedazyAktywny;

	private bool _LimitKredytuNaWydaniuAktywny;

	private bool _LimitKredytuNaZamowieniuAktywny;

	private byte _Podtyp;

	private System.Nullable<System.Guid> _FunkcjaWyliczaniaCeny;

	private bool _ZgodaNaOtrzymywanieNewsletteraVendero;

	private System.Nullable<System.Guid> _StosowaneOdsetek;

	private decimal _ParametrWyliczaniaOdsetek;

	private System.Nullable<int> _VenderoIdKlienta;

	private bool _KlientSklepuInternetowego;

	private System.Nullable<System.TimeSpan> _PreferowanaGodzinaOd;

	private System.Nullable<System.TimeSpan> _PreferowanaGodzinaDo;

	private string _Powitanie;

	private string _TytulNaukowy;

	private System.Nullable<System.DateTime> _DataUtracenia;

	private string _Domena;

	/// <summary>
	/// Holds the row version. The database supplies it rather than this code, and it is read back
	/// after inserts and updates.
	/// </summary>
	private System.Data.Linq.Binary _TimeStamp;

	/// <summary>
	/// The Sygnatura_ fields are separate columns that share one prefix. Nothing in this class
	/// keeps them consistent with one another; each is set on its own.
	/// </summary>
	private System.Nullable<int> _Sygnatura_Numer;

	private string _Sygnatura_PelnaSygnatura;

	private System.Nullable<int> _Sygnatura_IdLicznika;

	private string _Sygnatura_RozszerzenieNumeru;

	private string _Sygnatura_SygnaturaPrzedNr;

	private string _Sygnatura_SygnaturaPoNr;

	/// <summary>
	/// In the Naglowek_ group, the two non-nullable DateTimeOffset fields and the two non-nullable
	/// Guid fields always carry a value, which is the type's default if never assigned. The
	/// remaining timestamps and ids in the group can be null.
	/// </summary>
	private System.Nullable<System.DateTimeOffset> _Naglowek_Usunieto;

	private System.Nullable<System.Guid> _Naglowek_UsunietoOperatorId;

	private System.DateTimeOffset _Naglowek_Utworzono;

	private System.DateTimeOffset _Naglowek_Zmieniono;

	private System.Nullable<System.DateTimeOffset> _Naglowek_Wydrukowano;

	private System.Guid _Naglowek_UtworzonoOperatorId;

	private System.Guid _Naglowek_ZmienionoOperatorId;

	private System.Nullable<System.Guid> _Naglowek_WydrukowanoOperatorId;

	private string _Naglowek_UtworzonoOperatorNazwa;

	private string _Naglowek_ZmienionoOperatorNazwa;

	private string _Naglowek_UsunietoOperatorNazwa;

	private string _Naglowek_WydrukowanoOperatorNazwa;

	private System.Nullable<System.Guid> _Naglowek_UtworzonoSupervisorId;

	private System.Nullable<System.Guid> _Naglowek_ZmienionoSupervisorId;

	private System.Nullable<System.Guid> _Naglowek_UsunietoSupervisorId;

	private System.Nullable<System.Guid> _Naglowek_WydrukowanoSupervisorId;

	private string _Naglowek_UtworzonoSupervisorNazwa;

	private string _Naglowek_ZmienionoSupervisorNazwa;

	private string _Naglowek_UsunietoSupervisorNazwa;

	private string _Naglowek_WydrukowanoSupervisorNazwa;

	private System.Nullable<System.Guid> _Naglowek_WlascicielId;

	private string _Naglowek_WlascicielNazwa;

	/// <summary>
	/// Three triples of decimals, one per LimitKredytuNa prefix. In each triple the _Wartosc column
	/// has scale 6 and the two columns beside it have scale 4.
	/// </summary>
	private decimal _LimitKredytuNaSprzedazy_Wartosc;

	private decimal _LimitKredytuNaSprzedazy_LimitPowyzejWartosci;

	private decimal _LimitKredytuNaSprzedazy_LimitPonizejWartosci;

	private decimal _LimitKredytuNaWydaniu_Wartosc;

	private decimal _LimitKredytuNaWydaniu_LimitPowyzejWartosci;

	private decimal _LimitKredytuNaWydaniu_LimitPonizejWartosci;

	private decimal _LimitKredytuNaZamowieniu_Wartosc;

	private decimal _LimitKredytuNaZamowieniu_LimitPowyzejWartosci;

	private decimal _LimitKredytuNaZamowieniu_LimitPonizejWartosci;

	/// <summary>
	/// Every FlagHeader_ field is nullable or a nullable-column string, so a row can leave the
	/// whole group empty.
	/// </summary>
	private string _FlagHeader_Description;

	private System.Nullable<System.Guid> _FlagHeader_AddedBy;

	private System.Nullable<System.Guid> _FlagHeader_ModifiedBy;

	private System.Nullable<System.DateTimeOffset> _FlagHeader_Added;

	private System.Nullable<System.DateTimeOffset> _FlagHeader_Modified;

	private System.Nullable<System.DateTimeOffset> _FlagHeader_Removed;

	private System.Nullable<System.Guid> _FlagHeader_RemovedBy;

	private string _FlagHeader_AddedByName;

	private string _FlagHeader_ModifiedByName;

	private string _FlagHeader_RemovedByName;

	/// <summary>
	/// The storage name has three leading underscores: the property's own two plus the single
	/// underscore prefix used for every backing field here.
	/// </summary>
	private string ___MdmDiscriminator__;

	/// <summary>
	/// These Podmiot_ fields hold raw key values typed int? or Guid?. Only Podmiot_FlagaWlasna_Id
	/// is tied to an association in this class, so changing any of the others never loads or checks
	/// the row the value points at.
	/// </summary>
	private System.Nullable<System.Guid> _Podmiot_DomyslnaWalutaSprzedazy_Id;

	private System.Nullable<int> _Podmiot_PoziomCen_Id;

	private System.Nullable<int> _Podmiot_DomyslnaFormaKredytuKupieckiego_Id;

	private System.Nullable<System.Guid> _Podmiot_WalutaLimitow_Id;

	private System.Nullable<int> _Podmiot_OrganPodatkowy_Id;

	private System.Nullable<int> _Podmiot_ZrodloPozyskania_Id;

	private System.Nullable<int> _Podmiot_PreferowanyKontakt_Id;

	private System.Nullable<int> _Podmiot_Region_Id;

	private System.Nullable<int> _Podmiot_PanstwoRejestracji_Id;

	private System.Nullable<int> _Podmiot_CennikDodatkowy_Id;

	private System.Nullable<int> _Podmiot_ScenariuszWindykacyjny_Id;

	private System.Nullable<int> _Podmiot_DomyslnyScenariuszProcesu_Id;

	private System.Nullable<int> _Podmiot_IstotnoscKlienta_Id;

	private System.Nullable<int> _Podmiot_PrzyczynaUtratyKlienta_Id;

	private System.Nullable<int> _Podmiot_Rabat_Id;

	private System.Nullable<System.Guid> _Podmiot_DomyslnaTransakcjaHandlowaSprzedaz_Id;

	private System.Nullable<System.Guid> _Podmiot_DomyslnaTransakcjaHandlowaZakup_Id;

	private System.Nullable<System.Guid> _Podmiot_DomyslnaRealizacjaZamowienia_Id;

	/// <summary>
	/// Mirrors the key of the FlagiWlasne reference; the FlagiWlasne setter writes this field
	/// directly so the two stay equal.
	/// </summary>
	private System.Nullable<int> _Podmiot_FlagaWlasna_Id;

	/// <summary>
	/// Child rows whose Podmiot_Id equals this row's Id. The set is created once in the constructor
	/// together with the callbacks that fix up each child's back reference.
	/// </summary>
	private System.Data.Linq.EntitySet<DaneAsortymentuDlaPodmiotow> _DaneAsortymentuDlaPodmiotows;

	/// <summary>
	/// Holder for the referenced FlagiWlasne row. Its HasLoadedOrAssignedValue flag decides whether
	/// Podmiot_FlagaWlasna_Id may still be changed on its own.
	/// </summary>
	private System.Data.Linq.EntityRef<FlagiWlasne> _FlagiWlasne;

    /// <summary>
    /// Wires up both association holders before any property is used. LINQ to SQL needs this
    /// parameterless constructor to create entities while reading rows, so loaded and newly created
    /// entities start out the same way.
    /// </summary>
    public Podmioty()
	{
		// The two delegates run whenever an item is added to or removed from the set, including
		// through Assign. Each child's Podmioty property is therefore updated without the caller
		// doing it.
		this._DaneAsortymentuDlaPodmiotows = new System.Data.Linq.EntitySet<DaneAsortymentuDlaPodmiotow>(new System.Action<DaneAsortymentuDlaPodmiotow>(this.attach_DaneAsortymentuDlaPodmiotows), new System.Action<DaneAsortymentuDlaPodmiotow>(this.detach_DaneAsortymentuDlaPodmiotows));
		// A default EntityRef has nothing loaded or assigned, so Podmiot_FlagaWlasna_Id can be set
		// freely until the FlagiWlasne reference is loaded or assigned.
		this._FlagiWlasne = default(System.Data.Linq.EntityRef<FlagiWlasne>);
	}
	
	/// <summary>
	/// The primary key comes from a database identity. A new instance holds 0 until SubmitChanges
	/// inserts it, after which AutoSync.OnInsert copies the generated value back into _Id.
	/// UpdateCheck.Never keeps the column out of the comparison LINQ to SQL adds to UPDATE
	/// statements.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public int Id
	{
		get
		{
			return this._Id;
		}
		set
		{
			// This pattern is shared by every scalar property below. Assigning the value already
			// held returns without raising events, so the DataContext sees no change and writes
			// nothing for this column.
			if ((this._Id != value))
			{
				// PropertyChanging must come before the field is overwritten. A DataContext that
				// tracks changes through this event copies the current values at that moment;
				// raised after the write, the copy would already hold the new value and the change
				// would go unseen.
				this.SendPropertyChanging();
				this._Id = value;
				// PropertyChanged carries the property name, unlike PropertyChanging, so bound
				// views or other listeners can refresh just this value.
				this.SendPropertyChanged("Id");
			}
		}
	}
	
	/// <summary>
	/// The column allows at most 16 characters and no null. The setter checks neither the length
	/// nor null, so callers must keep to both before SubmitChanges.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_NIP", DbType="NVarChar(16) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string NIP
	{
		get
		{
			return this._NIP;
		}
		set
		{
			// String inequality compares contents, not references, so assigning an equal string
			// held in a different object raises no events.
			if ((this._NIP != value))
			{
				this.SendPropertyChanging();
				this._NIP = value;
				this.SendPropertyChanged("NIP");
			}
		}
	}
	
	/// <summary>
	/// Up to 128 characters and non-null; callers carry the same length and null duty as for NIP.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaSkrocona", DbType="NVarChar(128) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string NazwaSkrocona
	{
		get
		{
			return this._NazwaSkrocona;
		}
		set
		{
			if ((this._NazwaSkrocona != value))
			{
				this.SendPropertyChanging();
				this._NazwaSkrocona = value;
				this.SendPropertyChanged("NazwaSkrocona");
			}
		}
	}
	
	/// <summary>
	/// A separate 20-character non-null column. Nothing here copies NIP into it or checks one
	/// against the other.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_NIPUE", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string NIPUE
	{
		get
		{
			return this._NIPUE;
		}
		set
		{
			if ((this._NIPUE != value))
			{
				this.SendPropertyChanging();
				this._NIPUE = value;
				this.SendPropertyChanged("NIPUE");
			}
		}
	}
	
	/// <summary>
	/// Bit NOT NULL maps to bool. A new instance starts false, which is what an insert writes
	/// unless the property is set.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_PodatnikUE", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool PodatnikUE
	{
		get
		{
			return this._PodatnikUE;
		}
		set
		{
			if ((this._PodatnikUE != value))
			{
				this.SendPropertyChanging();
				this._PodatnikUE = value;
				this.SendPropertyChanged("PodatnikUE");
			}
		}
	}
	
	/// <summary>
	/// SmallInt held as short, so values run from -32768 to 32767. The class gives no meaning to
	/// particular values and accepts any of them.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="SmallInt NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public short Typ
	{
		get
		{
			return this._Typ;
		}
		set
		{
			if ((this._Typ != value))
			{
				this.SendPropertyChanging();
				this._Typ = value;
				this.SendPropertyChanged("Typ");
			}
		}
	}
	
	/// <summary>
	/// Null and 0 are distinct values here: the lifted != treats null as different from every
	/// number, so going from null to 0 raises both events. The column keeps six decimal places.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuKupieckiego", DbType="Decimal(18,6)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<decimal> LimitKredytuKupieckiego
	{
		get
		{
			return this._LimitKredytuKupieckiego;
		}
		set
		{
			// Decimal equality ignores trailing zeros. With 1.5 stored, assigning 1.50 returns
			// early: no events fire and the in-memory scale stays as it was.
			if ((this._LimitKredytuKupieckiego != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuKupieckiego = value;
				this.SendPropertyChanged("LimitKredytuKupieckiego");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_MozliwoscNegocjacjiCeny", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool MozliwoscNegocjacjiCeny
	{
		get
		{
			return this._MozliwoscNegocjacjiCeny;
		}
		set
		{
			if ((this._MozliwoscNegocjacjiCeny != value))
			{
				this.SendPropertyChanging();
				this._MozliwoscNegocjacjiCeny = value;
				this.SendPropertyChanged("MozliwoscNegocjacjiCeny");
			}
		}
	}
	
	/// <summary>
	/// Up to 64 characters and non-null; the setter does not check either rule.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUN", DbType="NVarChar(64) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string SUN
	{
		get
		{
			return this._SUN;
		}
		set
		{
			if ((this._SUN != value))
			{
				this.SendPropertyChanging();
				this._SUN = value;
				this.SendPropertyChanged("SUN");
			}
		}
	}
	
	/// <summary>
	/// Bit NOT NULL flag with the same early-return setter as the other bools.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_UczestnikProgramuLojalnosciowego", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool UczestnikProgramuLojalnosciowego
	{
		get
		{
			return this._UczestnikProgramuLojalnosciowego;
		}
		set
		{
			if ((this._UczestnikProgramuLojalnosciowego != value))
			{
				this.SendPropertyChanging();
				this._UczestnikProgramuLojalnosciowego = value;
				this.SendPropertyChanged("UczestnikProgramuLojalnosciowego");
			}
		}
	}
	
	/// <summary>
	/// Independent Bit NOT NULL flag; no setter in this class reads or changes another flag when
	/// this one changes.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrzetwarzanieDanychOsobowych", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool PrzetwarzanieDanychOsobowych
	{
		get
		{
			return this._PrzetwarzanieDanychOsobowych;
		}
		set
		{
			if ((this._PrzetwarzanieDanychOsobowych != value))
			{
				this.SendPropertyChanging();
				this._PrzetwarzanieDanychOsobowych = value;
				this.SendPropertyChanged("PrzetwarzanieDanychOsobowych");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrzetwarzanieWCelachMarketingowych", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool PrzetwarzanieWCelachMarketingowych
	{
		get
		{
			return this._PrzetwarzanieWCelachMarketingowych;
		}
		set
		{
			if ((this._PrzetwarzanieWCelachMarketingowych != value))
			{
				this.SendPropertyChanging();
				this._PrzetwarzanieWCelachMarketingowych = value;
				this.SendPropertyChanged("PrzetwarzanieWCelachMarketingowych");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrzetwarzanieDrogaElektroniczna", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool PrzetwarzanieDrogaElektroniczna
	{
		get
		{
			return this._PrzetwarzanieDrogaElektroniczna;
		}
		set
		{
			if ((this._PrzetwarzanieDrogaElektroniczna != value))
			{
				this.SendPropertyChanging();
				this._PrzetwarzanieDrogaElektroniczna = value;
				this.SendPropertyChanged("PrzetwarzanieDrogaElektroniczna");
			}
		}
	}
	
	/// <summary>
	/// Each of these Bit NOT NULL flags is stored on its own. Nothing here stops
	/// NieWysylajZadnychInformacji and the other flags from all being true at once.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_NieWysylajZadnychInformacji", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool NieWysylajZadnychInformacji
	{
		get
		{
			return this._NieWysylajZadnychInformacji;
		}
		set
		{
			if ((this._NieWysylajZadnychInformacji != value))
			{
				this.SendPropertyChanging();
				this._NieWysylajZadnychInformacji = value;
				this.SendPropertyChanged("NieWysylajZadnychInformacji");
			}
		}
	}
	
	/// <summary>
	/// DateTime2 keeps the full DateTime range and 100-nanosecond precision but stores no time
	/// zone. A value read back therefore does not keep the Kind it was assigned with.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPozyskania", DbType="DateTime2", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.DateTime> DataPozyskania
	{
		get
		{
			return this._DataPozyskania;
		}
		set
		{
			// Lifted comparison on a nullable: two nulls compare equal and return early, while
			// null against any date counts as a change.
			if ((this._DataPozyskania != value))
			{
				this.SendPropertyChanging();
				this._DataPozyskania = value;
				this.SendPropertyChanged("DataPozyskania");
			}
		}
	}
	
	/// <summary>
	/// Up to 256 characters and non-null.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="NVarChar(256) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Uwagi
	{
		get
		{
			return this._Uwagi;
		}
		set
		{
			if ((this._Uwagi != value))
			{
				this.SendPropertyChanging();
				this._Uwagi = value;
				this.SendPropertyChanged("Uwagi");
			}
		}
	}
	
	/// <summary>
	/// Bit NOT NULL flag. The class itself does not consult it before any other operation.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_BlokadaWystawianiaDokumentow", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool BlokadaWystawianiaDokumentow
	{
		get
		{
			return this._BlokadaWystawianiaDokumentow;
		}
		set
		{
			if ((this._BlokadaWystawianiaDokumentow != value))
			{
				this.SendPropertyChanging();
				this._BlokadaWystawianiaDokumentow = value;
				this.SendPropertyChanged("BlokadaWystawianiaDokumentow");
			}
		}
	}
	
	/// <summary>
	/// Stored independently of TekstKomunikatu and WyswietlajKomunikatOd; setting it true does not
	/// require either to be filled.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_WyswietlajKomunikat", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool WyswietlajKomunikat
	{
		get
		{
			return this._WyswietlajKomunikat;
		}
		set
		{
			if ((this._WyswietlajKomunikat != value))
			{
				this.SendPropertyChanging();
				this._WyswietlajKomunikat = value;
				this.SendPropertyChanged("WyswietlajKomunikat");
			}
		}
	}
	
	/// <summary>
	/// NVarChar(MAX) has no practical length limit, but the column is still NOT NULL. An empty
	/// string is the way to store no text.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_TekstKomunikatu", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string TekstKomunikatu
	{
		get
		{
			return this._TekstKomunikatu;
		}
		set
		{
			if ((this._TekstKomunikatu != value))
			{
				this.SendPropertyChanging();
				this._TekstKomunikatu = value;
				this.SendPropertyChanged("TekstKomunikatu");
			}
		}
	}
	
	/// <summary>
	/// A nullable DateTime2 with no link in this class to WyswietlajKomunikat or TekstKomunikatu.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_WyswietlajKomunikatOd", DbType="DateTime2", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.DateTime> WyswietlajKomunikatOd
	{
		get
		{
			return this._WyswietlajKomunikatOd;
		}
		set
		{
			if ((this._WyswietlajKomunikatOd != value))
			{
				this.SendPropertyChanging();
				this._WyswietlajKomunikatOd = value;
				this.SendPropertyChanged("WyswietlajKomunikatOd");
			}
		}
	}
	
	/// <summary>
	/// A nullable Int column, so null and 0 are distinct stored values. There is no range check,
	/// and negative numbers are accepted.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaksymalnyTerminPlatnosciKredytu", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> MaksymalnyTerminPlatnosciKredytu
	{
		get
		{
			return this._MaksymalnyTerminPlatnosciKredytu;
		}
		set
		{
			if ((this._MaksymalnyTerminPlatnosciKredytu != value))
			{
				this.SendPropertyChanging();
				this._MaksymalnyTerminPlatnosciKredytu = value;
				this.SendPropertyChanged("MaksymalnyTerminPlatnosciKredytu");
			}
		}
	}
	
	/// <summary>
	/// A nullable int with no association; the setter accepts any value, including negatives.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaksymalnaLiczbaNiesplaconychDok", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> MaksymalnaLiczbaNiesplaconychDok
	{
		get
		{
			return this._MaksymalnaLiczbaNiesplaconychDok;
		}
		set
		{
			if ((this._MaksymalnaLiczbaNiesplaconychDok != value))
			{
				this.SendPropertyChanging();
				this._MaksymalnaLiczbaNiesplaconychDok = value;
				this.SendPropertyChanged("MaksymalnaLiczbaNiesplaconychDok");
			}
		}
	}
	
	/// <summary>
	/// A nullable int like its neighbours. Null and 0 compare as different, so switching between
	/// them raises events.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaksymalnyLiczbaDniSpoznien", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> MaksymalnyLiczbaDniSpoznien
	{
		get
		{
			return this._MaksymalnyLiczbaDniSpoznien;
		}
		set
		{
			if ((this._MaksymalnyLiczbaDniSpoznien != value))
			{
				this.SendPropertyChanging();
				this._MaksymalnyLiczbaDniSpoznien = value;
				this.SendPropertyChanged("MaksymalnyLiczbaDniSpoznien");
			}
		}
	}
	
	/// <summary>
	/// A non-nullable decimal with scale 4, so a new instance writes 0 unless set. A value such as
	/// 10.12345 carries more digits than the column keeps.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_DomyslnyKredytKupiecki", DbType="Decimal(18,4) NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public decimal DomyslnyKredytKupiecki
	{
		get
		{
			return this._DomyslnyKredytKupiecki;
		}
		set
		{
			if ((this._DomyslnyKredytKupiecki != value))
			{
				this.SendPropertyChanging();
				this._DomyslnyKredytKupiecki = value;
				this.SendPropertyChanged("DomyslnyKredytKupiecki");
			}
		}
	}
	
	/// <summary>
	/// A raw nullable UniqueIdentifier with no association, so setting it neither loads nor checks
	/// anything.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_DokumentLiczony", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> DokumentLiczony
	{
		get
		{
			return this._DokumentLiczony;
		}
		set
		{
			if ((this._DokumentLiczony != value))
			{
				this.SendPropertyChanging();
				this._DokumentLiczony = value;
				this.SendPropertyChanged("DokumentLiczony");
			}
		}
	}
	
	/// <summary>
	/// Bit NOT NULL, default false on a new instance.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jednorazowy", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool Jednorazowy
	{
		get
		{
			return this._Jednorazowy;
		}
		set
		{
			if ((this._Jednorazowy != value))
			{
				this.SendPropertyChanging();
				this._Jednorazowy = value;
				this.SendPropertyChanged("Jednorazowy");
			}
		}
	}
	
	/// <summary>
	/// A non-nullable Int; any int is accepted, because this class defines no set of allowed
	/// statuses.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusKlienta", DbType="Int NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public int StatusKlienta
	{
		get
		{
			return this._StatusKlienta;
		}
		set
		{
			if ((this._StatusKlienta != value))
			{
				this.SendPropertyChanging();
				this._StatusKlienta = value;
				this.SendPropertyChanged("StatusKlienta");
			}
		}
	}
	
	/// <summary>
	/// Bit NOT NULL; the class does not relate it to RodzajKontrahenta.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kontrahent", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool Kontrahent
	{
		get
		{
			return this._Kontrahent;
		}
		set
		{
			if ((this._Kontrahent != value))
			{
				this.SendPropertyChanging();
				this._Kontrahent = value;
				this.SendPropertyChanged("Kontrahent");
			}
		}
	}
	
	/// <summary>
	/// TinyInt maps to byte, so the range is 0 to 255 and the type itself rules out negatives.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_RodzajKontrahenta", DbType="TinyInt NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public byte RodzajKontrahenta
	{
		get
		{
			return this._RodzajKontrahenta;
		}
		set
		{
			if ((this._RodzajKontrahenta != value))
			{
				this.SendPropertyChanging();
				this._RodzajKontrahenta = value;
				this.SendPropertyChanged("RodzajKontrahenta");
			}
		}
	}
	
	/// <summary>
	/// Up to 31 characters and non-null, stored separately from NIP. Nothing here derives one from
	/// the other.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_NIPSformatowany", DbType="NVarChar(31) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string NIPSformatowany
	{
		get
		{
			return this._NIPSformatowany;
		}
		set
		{
			if ((this._NIPSformatowany != value))
			{
				this.SendPropertyChanging();
				this._NIPSformatowany = value;
				this.SendPropertyChanged("NIPSformatowany");
			}
		}
	}
	
	/// <summary>
	/// Up to 256 characters and non-null.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefon", DbType="NVarChar(256) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Telefon
	{
		get
		{
			return this._Telefon;
		}
		set
		{
			if ((this._Telefon != value))
			{
				this.SendPropertyChanging();
				this._Telefon = value;
				this.SendPropertyChanged("Telefon");
			}
		}
	}
	
	/// <summary>
	/// Bit NOT NULL flag with the shared setter pattern.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetodaKasowa", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool MetodaKasowa
	{
		get
		{
			return this._MetodaKasowa;
		}
		set
		{
			if ((this._MetodaKasowa != value))
			{
				this.SendPropertyChanging();
				this._MetodaKasowa = value;
				this.SendPropertyChanged("MetodaKasowa");
			}
		}
	}
	
	/// <summary>
	/// Bit NOT NULL flag; no other member reads it.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_KorzystajZParametrowKsiegowosci", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool KorzystajZParametrowKsiegowosci
	{
		get
		{
			return this._KorzystajZParametrowKsiegowosci;
		}
		set
		{
			if ((this._KorzystajZParametrowKsiegowosci != value))
			{
				this.SendPropertyChanging();
				this._KorzystajZParametrowKsiegowosci = value;
				this.SendPropertyChanged("KorzystajZParametrowKsiegowosci");
			}
		}
	}
	
	/// <summary>
	/// These three Aktywny flags sit beside the three LimitKredytuNa value groups. The class does
	/// not link each flag to its values, so a value group keeps its numbers whichever way the flag
	/// is set.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaSprzedazyAktywny", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool LimitKredytuNaSprzedazyAktywny
	{
		get
		{
			return this._LimitKredytuNaSprzedazyAktywny;
		}
		set
		{
			if ((this._LimitKredytuNaSprzedazyAktywny != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaSprzedazyAktywny = value;
				this.SendPropertyChanged("LimitKredytuNaSprzedazyAktywny");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaWydaniuAktywny", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool LimitKredytuNaWydaniuAktywny
	{
		get
		{
			return this._LimitKredytuNaWydaniuAktywny;
		}
		set
		{
			if ((this._LimitKredytuNaWydaniuAktywny != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaWydaniuAktywny = value;
				this.SendPropertyChanged("LimitKredytuNaWydaniuAktywny");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaZamowieniuAktywny", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool LimitKredytuNaZamowieniuAktywny
	{
		get
		{
			return this._LimitKredytuNaZamowieniuAktywny;
		}
		set
		{
			if ((this._LimitKredytuNaZamowieniuAktywny != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaZamowieniuAktywny = value;
				this.SendPropertyChanged("LimitKredytuNaZamowieniuAktywny");
			}
		}
	}
	
	/// <summary>
	/// Another TinyInt held as byte, so values run from 0 to 255, independent of Typ.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podtyp", DbType="TinyInt NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public byte Podtyp
	{
		get
		{
			return this._Podtyp;
		}
		set
		{
			if ((this._Podtyp != value))
			{
				this.SendPropertyChanging();
				this._Podtyp = value;
				this.SendPropertyChanged("Podtyp");
			}
		}
	}
	
	/// <summary>
	/// A raw nullable Guid with no association.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunkcjaWyliczaniaCeny", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> FunkcjaWyliczaniaCeny
	{
		get
		{
			return this._FunkcjaWyliczaniaCeny;
		}
		set
		{
			if ((this._FunkcjaWyliczaniaCeny != value))
			{
				this.SendPropertyChanging();
				this._FunkcjaWyliczaniaCeny = value;
				this.SendPropertyChanged("FunkcjaWyliczaniaCeny");
			}
		}
	}
	
	/// <summary>
	/// Bit NOT NULL flag.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZgodaNaOtrzymywanieNewsletteraVendero", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool ZgodaNaOtrzymywanieNewsletteraVendero
	{
		get
		{
			return this._ZgodaNaOtrzymywanieNewsletteraVendero;
		}
		set
		{
			if ((this._ZgodaNaOtrzymywanieNewsletteraVendero != value))
			{
				this.SendPropertyChanging();
				this._ZgodaNaOtrzymywanieNewsletteraVendero = value;
				this.SendPropertyChanged("ZgodaNaOtrzymywanieNewsletteraVendero");
			}
		}
	}
	
	/// <summary>
	/// A raw nullable Guid; no association is declared for it.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_StosowaneOdsetek", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> StosowaneOdsetek
	{
		get
		{
			return this._StosowaneOdsetek;
		}
		set
		{
			if ((this._StosowaneOdsetek != value))
			{
				this.SendPropertyChanging();
				this._StosowaneOdsetek = value;
				this.SendPropertyChanged("StosowaneOdsetek");
			}
		}
	}
	
	/// <summary>
	/// A non-nullable decimal with scale 2, the smallest scale among this class's decimal columns.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParametrWyliczaniaOdsetek", DbType="Decimal(18,2) NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public decimal ParametrWyliczaniaOdsetek
	{
		get
		{
			return this._ParametrWyliczaniaOdsetek;
		}
		set
		{
			if ((this._ParametrWyliczaniaOdsetek != value))
			{
				this.SendPropertyChanging();
				this._ParametrWyliczaniaOdsetek = value;
				this.SendPropertyChanged("ParametrWyliczaniaOdsetek");
			}
		}
	}
	
	/// <summary>
	/// A nullable int. Null and 0 are distinct.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_VenderoIdKlienta", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> VenderoIdKlienta
	{
		get
		{
			return this._VenderoIdKlienta;
		}
		set
		{
			if ((this._VenderoIdKlienta != value))
			{
				this.SendPropertyChanging();
				this._VenderoIdKlienta = value;
				this.SendPropertyChanged("VenderoIdKlienta");
			}
		}
	}
	
	/// <summary>
	/// Bit NOT NULL flag.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_KlientSklepuInternetowego", DbType="Bit NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public bool KlientSklepuInternetowego
	{
		get
		{
			return this._KlientSklepuInternetowego;
		}
		set
		{
			if ((this._KlientSklepuInternetowego != value))
			{
				this.SendPropertyChanging();
				this._KlientSklepuInternetowego = value;
				this.SendPropertyChanged("KlientSklepuInternetowego");
			}
		}
	}
	
	/// <summary>
	/// A SQL time column holds a time of day. TimeSpan values outside zero to just under 24 hours,
	/// such as a negative span or 1.02:00:00, fall outside that type's range and cannot be stored.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreferowanaGodzinaOd", DbType="Time", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.TimeSpan> PreferowanaGodzinaOd
	{
		get
		{
			return this._PreferowanaGodzinaOd;
		}
		set
		{
			if ((this._PreferowanaGodzinaOd != value))
			{
				this.SendPropertyChanging();
				this._PreferowanaGodzinaOd = value;
				this.SendPropertyChanged("PreferowanaGodzinaOd");
			}
		}
	}
	
	/// <summary>
	/// There is no ordering check against PreferowanaGodzinaOd, so a pair where Od is later than Do
	/// is accepted.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreferowanaGodzinaDo", DbType="Time", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.TimeSpan> PreferowanaGodzinaDo
	{
		get
		{
			return this._PreferowanaGodzinaDo;
		}
		set
		{
			if ((this._PreferowanaGodzinaDo != value))
			{
				this.SendPropertyChanging();
				this._PreferowanaGodzinaDo = value;
				this.SendPropertyChanged("PreferowanaGodzinaDo");
			}
		}
	}
	
	/// <summary>
	/// Up to 256 characters and non-null.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Powitanie", DbType="NVarChar(256) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Powitanie
	{
		get
		{
			return this._Powitanie;
		}
		set
		{
			if ((this._Powitanie != value))
			{
				this.SendPropertyChanging();
				this._Powitanie = value;
				this.SendPropertyChanged("Powitanie");
			}
		}
	}
	
	/// <summary>
	/// Up to 64 characters and non-null.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_TytulNaukowy", DbType="NVarChar(64) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string TytulNaukowy
	{
		get
		{
			return this._TytulNaukowy;
		}
		set
		{
			if ((this._TytulNaukowy != value))
			{
				this.SendPropertyChanging();
				this._TytulNaukowy = value;
				this.SendPropertyChanged("TytulNaukowy");
			}
		}
	}
	
	/// <summary>
	/// A nullable DateTime2 with the same lack of time-zone information as the other DateTime2
	/// columns.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtracenia", DbType="DateTime2", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.DateTime> DataUtracenia
	{
		get
		{
			return this._DataUtracenia;
		}
		set
		{
			if ((this._DataUtracenia != value))
			{
				this.SendPropertyChanging();
				this._DataUtracenia = value;
				this.SendPropertyChanged("DataUtracenia");
			}
		}
	}
	
	/// <summary>
	/// Up to 256 characters and non-null.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Domena", DbType="NVarChar(256) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Domena
	{
		get
		{
			return this._Domena;
		}
		set
		{
			if ((this._Domena != value))
			{
				this.SendPropertyChanging();
				this._Domena = value;
				this.SendPropertyChanged("Domena");
			}
		}
	}
	
	/// <summary>
	/// A rowversion column. IsDbGenerated keeps it out of INSERT values, and AutoSync.Always reads
	/// it back after every insert and update. IsVersion makes it the value compared in the WHERE
	/// clause of updates and deletes, so a row changed elsewhere since it was read fails with a
	/// change conflict instead of being overwritten.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=System.Data.Linq.Mapping.AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Data.Linq.Binary TimeStamp
	{
		get
		{
			return this._TimeStamp;
		}
		set
		{
			// Binary overloads != to compare byte contents, so a new Binary holding the same bytes
			// raises no events.
			if ((this._TimeStamp != value))
			{
				this.SendPropertyChanging();
				this._TimeStamp = value;
				this.SendPropertyChanged("TimeStamp");
			}
		}
	}
	
	/// <summary>
	/// A nullable int; null and 0 are distinct.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sygnatura_Numer", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Sygnatura_Numer
	{
		get
		{
			return this._Sygnatura_Numer;
		}
		set
		{
			if ((this._Sygnatura_Numer != value))
			{
				this.SendPropertyChanging();
				this._Sygnatura_Numer = value;
				this.SendPropertyChanged("Sygnatura_Numer");
			}
		}
	}
	
	/// <summary>
	/// Up to 64 characters and non-null. It is assigned on its own and is not built here from the
	/// other Sygnatura_ parts.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sygnatura_PelnaSygnatura", DbType="NVarChar(64) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Sygnatura_PelnaSygnatura
	{
		get
		{
			return this._Sygnatura_PelnaSygnatura;
		}
		set
		{
			if ((this._Sygnatura_PelnaSygnatura != value))
			{
				this.SendPropertyChanging();
				this._Sygnatura_PelnaSygnatura = value;
				this.SendPropertyChanged("Sygnatura_PelnaSygnatura");
			}
		}
	}
	
	/// <summary>
	/// A raw nullable int with no association.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sygnatura_IdLicznika", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Sygnatura_IdLicznika
	{
		get
		{
			return this._Sygnatura_IdLicznika;
		}
		set
		{
			if ((this._Sygnatura_IdLicznika != value))
			{
				this.SendPropertyChanging();
				this._Sygnatura_IdLicznika = value;
				this.SendPropertyChanged("Sygnatura_IdLicznika");
			}
		}
	}
	
	/// <summary>
	/// The only Sygnatura_ string without NOT NULL, and limited to four characters, so null is a
	/// valid stored value here, unlike in the neighbouring strings.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sygnatura_RozszerzenieNumeru", DbType="NVarChar(4)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Sygnatura_RozszerzenieNumeru
	{
		get
		{
			return this._Sygnatura_RozszerzenieNumeru;
		}
		set
		{
			if ((this._Sygnatura_RozszerzenieNumeru != value))
			{
				this.SendPropertyChanging();
				this._Sygnatura_RozszerzenieNumeru = value;
				this.SendPropertyChanged("Sygnatura_RozszerzenieNumeru");
			}
		}
	}
	
	/// <summary>
	/// Up to 64 characters and non-null.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sygnatura_SygnaturaPrzedNr", DbType="NVarChar(64) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Sygnatura_SygnaturaPrzedNr
	{
		get
		{
			return this._Sygnatura_SygnaturaPrzedNr;
		}
		set
		{
			if ((this._Sygnatura_SygnaturaPrzedNr != value))
			{
				this.SendPropertyChanging();
				this._Sygnatura_SygnaturaPrzedNr = value;
				this.SendPropertyChanged("Sygnatura_SygnaturaPrzedNr");
			}
		}
	}
	
	/// <summary>
	/// Up to 64 characters and non-null.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sygnatura_SygnaturaPoNr", DbType="NVarChar(64) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Sygnatura_SygnaturaPoNr
	{
		get
		{
			return this._Sygnatura_SygnaturaPoNr;
		}
		set
		{
			if ((this._Sygnatura_SygnaturaPoNr != value))
			{
				this.SendPropertyChanging();
				this._Sygnatura_SygnaturaPoNr = value;
				this.SendPropertyChanged("Sygnatura_SygnaturaPoNr");
			}
		}
	}
	
	/// <summary>
	/// DateTimeOffset keeps the offset alongside the instant; null is allowed.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_Usunieto", DbType="DateTimeOffset", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.DateTimeOffset> Naglowek_Usunieto
	{
		get
		{
			return this._Naglowek_Usunieto;
		}
		set
		{
			// DateTimeOffset equality compares the UTC instant. Replacing 12:00 +02:00 with 10:00
			// +00:00 returns early, and the new offset is never stored.
			if ((this._Naglowek_Usunieto != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_Usunieto = value;
				this.SendPropertyChanged("Naglowek_Usunieto");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_UsunietoOperatorId", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Naglowek_UsunietoOperatorId
	{
		get
		{
			return this._Naglowek_UsunietoOperatorId;
		}
		set
		{
			if ((this._Naglowek_UsunietoOperatorId != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_UsunietoOperatorId = value;
				this.SendPropertyChanged("Naglowek_UsunietoOperatorId");
			}
		}
	}
	
	/// <summary>
	/// Non-nullable, so an insert writes default(DateTimeOffset) unless a value is assigned first.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_Utworzono", DbType="DateTimeOffset NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.DateTimeOffset Naglowek_Utworzono
	{
		get
		{
			return this._Naglowek_Utworzono;
		}
		set
		{
			if ((this._Naglowek_Utworzono != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_Utworzono = value;
				this.SendPropertyChanged("Naglowek_Utworzono");
			}
		}
	}
	
	/// <summary>
	/// Non-nullable like Naglowek_Utworzono. The class never updates it by itself when other
	/// properties change.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_Zmieniono", DbType="DateTimeOffset NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.DateTimeOffset Naglowek_Zmieniono
	{
		get
		{
			return this._Naglowek_Zmieniono;
		}
		set
		{
			if ((this._Naglowek_Zmieniono != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_Zmieniono = value;
				this.SendPropertyChanged("Naglowek_Zmieniono");
			}
		}
	}
	
	/// <summary>
	/// Nullable, unlike the two timestamps above.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_Wydrukowano", DbType="DateTimeOffset", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.DateTimeOffset> Naglowek_Wydrukowano
	{
		get
		{
			return this._Naglowek_Wydrukowano;
		}
		set
		{
			if ((this._Naglowek_Wydrukowano != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_Wydrukowano = value;
				this.SendPropertyChanged("Naglowek_Wydrukowano");
			}
		}
	}
	
	/// <summary>
	/// A non-nullable Guid, so a value is always written, the default one if never assigned.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_UtworzonoOperatorId", DbType="UniqueIdentifier NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Guid Naglowek_UtworzonoOperatorId
	{
		get
		{
			return this._Naglowek_UtworzonoOperatorId;
		}
		set
		{
			if ((this._Naglowek_UtworzonoOperatorId != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_UtworzonoOperatorId = value;
				this.SendPropertyChanged("Naglowek_UtworzonoOperatorId");
			}
		}
	}
	
	/// <summary>
	/// A non-nullable Guid, paired with Naglowek_ZmienionoOperatorNazwa only by naming; nothing
	/// keeps the two in step.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_ZmienionoOperatorId", DbType="UniqueIdentifier NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Guid Naglowek_ZmienionoOperatorId
	{
		get
		{
			return this._Naglowek_ZmienionoOperatorId;
		}
		set
		{
			if ((this._Naglowek_ZmienionoOperatorId != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_ZmienionoOperatorId = value;
				this.SendPropertyChanged("Naglowek_ZmienionoOperatorId");
			}
		}
	}
	
	/// <summary>
	/// A nullable Guid, like the other Naglowek_ ids that may be absent.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_WydrukowanoOperatorId", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Naglowek_WydrukowanoOperatorId
	{
		get
		{
			return this._Naglowek_WydrukowanoOperatorId;
		}
		set
		{
			if ((this._Naglowek_WydrukowanoOperatorId != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_WydrukowanoOperatorId = value;
				this.SendPropertyChanged("Naglowek_WydrukowanoOperatorId");
			}
		}
	}
	
	/// <summary>
	/// Up to 32 characters and non-null, while the matching Usunieto and Wydrukowano name columns
	/// below allow null.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_UtworzonoOperatorNazwa", DbType="NVarChar(32) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Naglowek_UtworzonoOperatorNazwa
	{
		get
		{
			return this._Naglowek_UtworzonoOperatorNazwa;
		}
		set
		{
			if ((this._Naglowek_UtworzonoOperatorNazwa != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_UtworzonoOperatorNazwa = value;
				this.SendPropertyChanged("Naglowek_UtworzonoOperatorNazwa");
			}
		}
	}
	
	/// <summary>
	/// Up to 32 characters and non-null.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_ZmienionoOperatorNazwa", DbType="NVarChar(32) NOT NULL", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Naglowek_ZmienionoOperatorNazwa
	{
		get
		{
			return this._Naglowek_ZmienionoOperatorNazwa;
		}
		set
		{
			if ((this._Naglowek_ZmienionoOperatorNazwa != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_ZmienionoOperatorNazwa = value;
				this.SendPropertyChanged("Naglowek_ZmienionoOperatorNazwa");
			}
		}
	}
	
	/// <summary>
	/// Up to 32 characters and nullable.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_UsunietoOperatorNazwa", DbType="NVarChar(32)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Naglowek_UsunietoOperatorNazwa
	{
		get
		{
			return this._Naglowek_UsunietoOperatorNazwa;
		}
		set
		{
			if ((this._Naglowek_UsunietoOperatorNazwa != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_UsunietoOperatorNazwa = value;
				this.SendPropertyChanged("Naglowek_UsunietoOperatorNazwa");
			}
		}
	}
	
	/// <summary>
	/// Up to 32 characters and nullable.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_WydrukowanoOperatorNazwa", DbType="NVarChar(32)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Naglowek_WydrukowanoOperatorNazwa
	{
		get
		{
			return this._Naglowek_WydrukowanoOperatorNazwa;
		}
		set
		{
			if ((this._Naglowek_WydrukowanoOperatorNazwa != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_WydrukowanoOperatorNazwa = value;
				this.SendPropertyChanged("Naglowek_WydrukowanoOperatorNazwa");
			}
		}
	}
	
	/// <summary>
	/// The four supervisor ids are all nullable Guids, so a row can carry none of them.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_UtworzonoSupervisorId", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Naglowek_UtworzonoSupervisorId
	{
		get
		{
			return this._Naglowek_UtworzonoSupervisorId;
		}
		set
		{
			if ((this._Naglowek_UtworzonoSupervisorId != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_UtworzonoSupervisorId = value;
				this.SendPropertyChanged("Naglowek_UtworzonoSupervisorId");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_ZmienionoSupervisorId", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Naglowek_ZmienionoSupervisorId
	{
		get
		{
			return this._Naglowek_ZmienionoSupervisorId;
		}
		set
		{
			if ((this._Naglowek_ZmienionoSupervisorId != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_ZmienionoSupervisorId = value;
				this.SendPropertyChanged("Naglowek_ZmienionoSupervisorId");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_UsunietoSupervisorId", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Naglowek_UsunietoSupervisorId
	{
		get
		{
			return this._Naglowek_UsunietoSupervisorId;
		}
		set
		{
			if ((this._Naglowek_UsunietoSupervisorId != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_UsunietoSupervisorId = value;
				this.SendPropertyChanged("Naglowek_UsunietoSupervisorId");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_WydrukowanoSupervisorId", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Naglowek_WydrukowanoSupervisorId
	{
		get
		{
			return this._Naglowek_WydrukowanoSupervisorId;
		}
		set
		{
			if ((this._Naglowek_WydrukowanoSupervisorId != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_WydrukowanoSupervisorId = value;
				this.SendPropertyChanged("Naglowek_WydrukowanoSupervisorId");
			}
		}
	}
	
	/// <summary>
	/// The supervisor name columns are 32 characters and nullable.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_UtworzonoSupervisorNazwa", DbType="NVarChar(32)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Naglowek_UtworzonoSupervisorNazwa
	{
		get
		{
			return this._Naglowek_UtworzonoSupervisorNazwa;
		}
		set
		{
			if ((this._Naglowek_UtworzonoSupervisorNazwa != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_UtworzonoSupervisorNazwa = value;
				this.SendPropertyChanged("Naglowek_UtworzonoSupervisorNazwa");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_ZmienionoSupervisorNazwa", DbType="NVarChar(32)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Naglowek_ZmienionoSupervisorNazwa
	{
		get
		{
			return this._Naglowek_ZmienionoSupervisorNazwa;
		}
		set
		{
			if ((this._Naglowek_ZmienionoSupervisorNazwa != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_ZmienionoSupervisorNazwa = value;
				this.SendPropertyChanged("Naglowek_ZmienionoSupervisorNazwa");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_UsunietoSupervisorNazwa", DbType="NVarChar(32)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Naglowek_UsunietoSupervisorNazwa
	{
		get
		{
			return this._Naglowek_UsunietoSupervisorNazwa;
		}
		set
		{
			if ((this._Naglowek_UsunietoSupervisorNazwa != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_UsunietoSupervisorNazwa = value;
				this.SendPropertyChanged("Naglowek_UsunietoSupervisorNazwa");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_WydrukowanoSupervisorNazwa", DbType="NVarChar(32)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Naglowek_WydrukowanoSupervisorNazwa
	{
		get
		{
			return this._Naglowek_WydrukowanoSupervisorNazwa;
		}
		set
		{
			if ((this._Naglowek_WydrukowanoSupervisorNazwa != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_WydrukowanoSupervisorNazwa = value;
				this.SendPropertyChanged("Naglowek_WydrukowanoSupervisorNazwa");
			}
		}
	}
	
	/// <summary>
	/// A nullable Guid; it has no association in this class.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_WlascicielId", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Naglowek_WlascicielId
	{
		get
		{
			return this._Naglowek_WlascicielId;
		}
		set
		{
			if ((this._Naglowek_WlascicielId != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_WlascicielId = value;
				this.SendPropertyChanged("Naglowek_WlascicielId");
			}
		}
	}
	
	/// <summary>
	/// Up to 32 characters and nullable.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_WlascicielNazwa", DbType="NVarChar(32)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string Naglowek_WlascicielNazwa
	{
		get
		{
			return this._Naglowek_WlascicielNazwa;
		}
		set
		{
			if ((this._Naglowek_WlascicielNazwa != value))
			{
				this.SendPropertyChanging();
				this._Naglowek_WlascicielNazwa = value;
				this.SendPropertyChanged("Naglowek_WlascicielNazwa");
			}
		}
	}
	
	/// <summary>
	/// Scale 6 here, while the two columns after it with the same prefix use scale 4. A value with
	/// five or six decimals fits this column but carries more digits than those can keep.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaSprzedazy_Wartosc", DbType="Decimal(18,6) NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public decimal LimitKredytuNaSprzedazy_Wartosc
	{
		get
		{
			return this._LimitKredytuNaSprzedazy_Wartosc;
		}
		set
		{
			if ((this._LimitKredytuNaSprzedazy_Wartosc != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaSprzedazy_Wartosc = value;
				this.SendPropertyChanged("LimitKredytuNaSprzedazy_Wartosc");
			}
		}
	}
	
	/// <summary>
	/// A non-nullable decimal with scale 4. Nothing checks it against
	/// LimitKredytuNaSprzedazy_Wartosc or the Ponizej column.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaSprzedazy_LimitPowyzejWartosci", DbType="Decimal(18,4) NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public decimal LimitKredytuNaSprzedazy_LimitPowyzejWartosci
	{
		get
		{
			return this._LimitKredytuNaSprzedazy_LimitPowyzejWartosci;
		}
		set
		{
			if ((this._LimitKredytuNaSprzedazy_LimitPowyzejWartosci != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaSprzedazy_LimitPowyzejWartosci = value;
				this.SendPropertyChanged("LimitKredytuNaSprzedazy_LimitPowyzejWartosci");
			}
		}
	}
	
	/// <summary>
	/// A non-nullable decimal with scale 4. The setter allows any value relative to the Powyzej
	/// column.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaSprzedazy_LimitPonizejWartosci", DbType="Decimal(18,4) NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public decimal LimitKredytuNaSprzedazy_LimitPonizejWartosci
	{
		get
		{
			return this._LimitKredytuNaSprzedazy_LimitPonizejWartosci;
		}
		set
		{
			if ((this._LimitKredytuNaSprzedazy_LimitPonizejWartosci != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaSprzedazy_LimitPonizejWartosci = value;
				this.SendPropertyChanged("LimitKredytuNaSprzedazy_LimitPonizejWartosci");
			}
		}
	}
	
	/// <summary>
	/// Same layout as the Sprzedazy triple: scale 6 here, scale 4 for the two columns that follow.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaWydaniu_Wartosc", DbType="Decimal(18,6) NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public decimal LimitKredytuNaWydaniu_Wartosc
	{
		get
		{
			return this._LimitKredytuNaWydaniu_Wartosc;
		}
		set
		{
			if ((this._LimitKredytuNaWydaniu_Wartosc != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaWydaniu_Wartosc = value;
				this.SendPropertyChanged("LimitKredytuNaWydaniu_Wartosc");
			}
		}
	}
	
	/// <summary>
	/// A non-nullable decimal with scale 4.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaWydaniu_LimitPowyzejWartosci", DbType="Decimal(18,4) NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public decimal LimitKredytuNaWydaniu_LimitPowyzejWartosci
	{
		get
		{
			return this._LimitKredytuNaWydaniu_LimitPowyzejWartosci;
		}
		set
		{
			if ((this._LimitKredytuNaWydaniu_LimitPowyzejWartosci != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaWydaniu_LimitPowyzejWartosci = value;
				this.SendPropertyChanged("LimitKredytuNaWydaniu_LimitPowyzejWartosci");
			}
		}
	}
	
	/// <summary>
	/// A non-nullable decimal with scale 4.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaWydaniu_LimitPonizejWartosci", DbType="Decimal(18,4) NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public decimal LimitKredytuNaWydaniu_LimitPonizejWartosci
	{
		get
		{
			return this._LimitKredytuNaWydaniu_LimitPonizejWartosci;
		}
		set
		{
			if ((this._LimitKredytuNaWydaniu_LimitPonizejWartosci != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaWydaniu_LimitPonizejWartosci = value;
				this.SendPropertyChanged("LimitKredytuNaWydaniu_LimitPonizejWartosci");
			}
		}
	}
	
	/// <summary>
	/// Same layout again: scale 6 here, scale 4 for its two siblings.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaZamowieniu_Wartosc", DbType="Decimal(18,6) NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public decimal LimitKredytuNaZamowieniu_Wartosc
	{
		get
		{
			return this._LimitKredytuNaZamowieniu_Wartosc;
		}
		set
		{
			if ((this._LimitKredytuNaZamowieniu_Wartosc != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaZamowieniu_Wartosc = value;
				this.SendPropertyChanged("LimitKredytuNaZamowieniu_Wartosc");
			}
		}
	}
	
	/// <summary>
	/// A non-nullable decimal with scale 4.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaZamowieniu_LimitPowyzejWartosci", DbType="Decimal(18,4) NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public decimal LimitKredytuNaZamowieniu_LimitPowyzejWartosci
	{
		get
		{
			return this._LimitKredytuNaZamowieniu_LimitPowyzejWartosci;
		}
		set
		{
			if ((this._LimitKredytuNaZamowieniu_LimitPowyzejWartosci != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaZamowieniu_LimitPowyzejWartosci = value;
				this.SendPropertyChanged("LimitKredytuNaZamowieniu_LimitPowyzejWartosci");
			}
		}
	}
	
	/// <summary>
	/// A non-nullable decimal with scale 4, and the last of the nine limit columns.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_LimitKredytuNaZamowieniu_LimitPonizejWartosci", DbType="Decimal(18,4) NOT NULL", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public decimal LimitKredytuNaZamowieniu_LimitPonizejWartosci
	{
		get
		{
			return this._LimitKredytuNaZamowieniu_LimitPonizejWartosci;
		}
		set
		{
			if ((this._LimitKredytuNaZamowieniu_LimitPonizejWartosci != value))
			{
				this.SendPropertyChanging();
				this._LimitKredytuNaZamowieniu_LimitPonizejWartosci = value;
				this.SendPropertyChanged("LimitKredytuNaZamowieniu_LimitPonizejWartosci");
			}
		}
	}
	
	/// <summary>
	/// Up to 512 characters and nullable, the longest bounded string in the class.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagHeader_Description", DbType="NVarChar(512)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string FlagHeader_Description
	{
		get
		{
			return this._FlagHeader_Description;
		}
		set
		{
			if ((this._FlagHeader_Description != value))
			{
				this.SendPropertyChanging();
				this._FlagHeader_Description = value;
				this.SendPropertyChanged("FlagHeader_Description");
			}
		}
	}
	
	/// <summary>
	/// A nullable Guid. The FlagHeader_ ids and their *ByName strings are separate columns, and
	/// nothing keeps them consistent.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagHeader_AddedBy", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> FlagHeader_AddedBy
	{
		get
		{
			return this._FlagHeader_AddedBy;
		}
		set
		{
			if ((this._FlagHeader_AddedBy != value))
			{
				this.SendPropertyChanging();
				this._FlagHeader_AddedBy = value;
				this.SendPropertyChanged("FlagHeader_AddedBy");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagHeader_ModifiedBy", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> FlagHeader_ModifiedBy
	{
		get
		{
			return this._FlagHeader_ModifiedBy;
		}
		set
		{
			if ((this._FlagHeader_ModifiedBy != value))
			{
				this.SendPropertyChanging();
				this._FlagHeader_ModifiedBy = value;
				this.SendPropertyChanged("FlagHeader_ModifiedBy");
			}
		}
	}
	
	/// <summary>
	/// A nullable DateTimeOffset. The setter compares instants, so a change only in offset is not
	/// recorded.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagHeader_Added", DbType="DateTimeOffset", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.DateTimeOffset> FlagHeader_Added
	{
		get
		{
			return this._FlagHeader_Added;
		}
		set
		{
			if ((this._FlagHeader_Added != value))
			{
				this.SendPropertyChanging();
				this._FlagHeader_Added = value;
				this.SendPropertyChanged("FlagHeader_Added");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagHeader_Modified", DbType="DateTimeOffset", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.DateTimeOffset> FlagHeader_Modified
	{
		get
		{
			return this._FlagHeader_Modified;
		}
		set
		{
			if ((this._FlagHeader_Modified != value))
			{
				this.SendPropertyChanging();
				this._FlagHeader_Modified = value;
				this.SendPropertyChanged("FlagHeader_Modified");
			}
		}
	}
	
	/// <summary>
	/// Nullable, like every other FlagHeader_ timestamp.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagHeader_Removed", DbType="DateTimeOffset", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.DateTimeOffset> FlagHeader_Removed
	{
		get
		{
			return this._FlagHeader_Removed;
		}
		set
		{
			if ((this._FlagHeader_Removed != value))
			{
				this.SendPropertyChanging();
				this._FlagHeader_Removed = value;
				this.SendPropertyChanged("FlagHeader_Removed");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagHeader_RemovedBy", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> FlagHeader_RemovedBy
	{
		get
		{
			return this._FlagHeader_RemovedBy;
		}
		set
		{
			if ((this._FlagHeader_RemovedBy != value))
			{
				this.SendPropertyChanging();
				this._FlagHeader_RemovedBy = value;
				this.SendPropertyChanged("FlagHeader_RemovedBy");
			}
		}
	}
	
	/// <summary>
	/// Up to 32 characters and nullable.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagHeader_AddedByName", DbType="NVarChar(32)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string FlagHeader_AddedByName
	{
		get
		{
			return this._FlagHeader_AddedByName;
		}
		set
		{
			if ((this._FlagHeader_AddedByName != value))
			{
				this.SendPropertyChanging();
				this._FlagHeader_AddedByName = value;
				this.SendPropertyChanged("FlagHeader_AddedByName");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagHeader_ModifiedByName", DbType="NVarChar(32)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string FlagHeader_ModifiedByName
	{
		get
		{
			return this._FlagHeader_ModifiedByName;
		}
		set
		{
			if ((this._FlagHeader_ModifiedByName != value))
			{
				this.SendPropertyChanging();
				this._FlagHeader_ModifiedByName = value;
				this.SendPropertyChanged("FlagHeader_ModifiedByName");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagHeader_RemovedByName", DbType="NVarChar(32)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string FlagHeader_RemovedByName
	{
		get
		{
			return this._FlagHeader_RemovedByName;
		}
		set
		{
			if ((this._FlagHeader_RemovedByName != value))
			{
				this.SendPropertyChanging();
				this._FlagHeader_RemovedByName = value;
				this.SendPropertyChanged("FlagHeader_RemovedByName");
			}
		}
	}
	
	/// <summary>
	/// The column name is given in brackets because it starts with underscores, and the brackets
	/// quote it as an identifier in generated SQL. A length of 4000 is the largest fixed NVarChar
	/// size.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Name="[__MdmDiscriminator__]", Storage="___MdmDiscriminator__", DbType="NVarChar(4000)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public string __MdmDiscriminator__
	{
		get
		{
			return this.___MdmDiscriminator__;
		}
		set
		{
			if ((this.___MdmDiscriminator__ != value))
			{
				this.SendPropertyChanging();
				this.___MdmDiscriminator__ = value;
				this.SendPropertyChanged("__MdmDiscriminator__");
			}
		}
	}
	
	/// <summary>
	/// A raw nullable Guid; the class declares no association for it.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_DomyslnaWalutaSprzedazy_Id", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Podmiot_DomyslnaWalutaSprzedazy_Id
	{
		get
		{
			return this._Podmiot_DomyslnaWalutaSprzedazy_Id;
		}
		set
		{
			if ((this._Podmiot_DomyslnaWalutaSprzedazy_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_DomyslnaWalutaSprzedazy_Id = value;
				this.SendPropertyChanged("Podmiot_DomyslnaWalutaSprzedazy_Id");
			}
		}
	}
	
	/// <summary>
	/// A raw nullable int. Setting it neither loads nor checks the row it may point at.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_PoziomCen_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_PoziomCen_Id
	{
		get
		{
			return this._Podmiot_PoziomCen_Id;
		}
		set
		{
			if ((this._Podmiot_PoziomCen_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_PoziomCen_Id = value;
				this.SendPropertyChanged("Podmiot_PoziomCen_Id");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_DomyslnaFormaKredytuKupieckiego_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_DomyslnaFormaKredytuKupieckiego_Id
	{
		get
		{
			return this._Podmiot_DomyslnaFormaKredytuKupieckiego_Id;
		}
		set
		{
			if ((this._Podmiot_DomyslnaFormaKredytuKupieckiego_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_DomyslnaFormaKredytuKupieckiego_Id = value;
				this.SendPropertyChanged("Podmiot_DomyslnaFormaKredytuKupieckiego_Id");
			}
		}
	}
	
	/// <summary>
	/// A raw nullable Guid, typed like Podmiot_DomyslnaWalutaSprzedazy_Id.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_WalutaLimitow_Id", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Podmiot_WalutaLimitow_Id
	{
		get
		{
			return this._Podmiot_WalutaLimitow_Id;
		}
		set
		{
			if ((this._Podmiot_WalutaLimitow_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_WalutaLimitow_Id = value;
				this.SendPropertyChanged("Podmiot_WalutaLimitow_Id");
			}
		}
	}
	
	/// <summary>
	/// A raw nullable int with no association.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_OrganPodatkowy_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_OrganPodatkowy_Id
	{
		get
		{
			return this._Podmiot_OrganPodatkowy_Id;
		}
		set
		{
			if ((this._Podmiot_OrganPodatkowy_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_OrganPodatkowy_Id = value;
				this.SendPropertyChanged("Podmiot_OrganPodatkowy_Id");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_ZrodloPozyskania_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_ZrodloPozyskania_Id
	{
		get
		{
			return this._Podmiot_ZrodloPozyskania_Id;
		}
		set
		{
			if ((this._Podmiot_ZrodloPozyskania_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_ZrodloPozyskania_Id = value;
				this.SendPropertyChanged("Podmiot_ZrodloPozyskania_Id");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_PreferowanyKontakt_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_PreferowanyKontakt_Id
	{
		get
		{
			return this._Podmiot_PreferowanyKontakt_Id;
		}
		set
		{
			if ((this._Podmiot_PreferowanyKontakt_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_PreferowanyKontakt_Id = value;
				this.SendPropertyChanged("Podmiot_PreferowanyKontakt_Id");
			}
		}
	}
	
	/// <summary>
	/// A raw nullable int with no association.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_Region_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_Region_Id
	{
		get
		{
			return this._Podmiot_Region_Id;
		}
		set
		{
			if ((this._Podmiot_Region_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_Region_Id = value;
				this.SendPropertyChanged("Podmiot_Region_Id");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_PanstwoRejestracji_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_PanstwoRejestracji_Id
	{
		get
		{
			return this._Podmiot_PanstwoRejestracji_Id;
		}
		set
		{
			if ((this._Podmiot_PanstwoRejestracji_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_PanstwoRejestracji_Id = value;
				this.SendPropertyChanged("Podmiot_PanstwoRejestracji_Id");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_CennikDodatkowy_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_CennikDodatkowy_Id
	{
		get
		{
			return this._Podmiot_CennikDodatkowy_Id;
		}
		set
		{
			if ((this._Podmiot_CennikDodatkowy_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_CennikDodatkowy_Id = value;
				this.SendPropertyChanged("Podmiot_CennikDodatkowy_Id");
			}
		}
	}
	
	/// <summary>
	/// A raw nullable int with no association.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_ScenariuszWindykacyjny_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_ScenariuszWindykacyjny_Id
	{
		get
		{
			return this._Podmiot_ScenariuszWindykacyjny_Id;
		}
		set
		{
			if ((this._Podmiot_ScenariuszWindykacyjny_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_ScenariuszWindykacyjny_Id = value;
				this.SendPropertyChanged("Podmiot_ScenariuszWindykacyjny_Id");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_DomyslnyScenariuszProcesu_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_DomyslnyScenariuszProcesu_Id
	{
		get
		{
			return this._Podmiot_DomyslnyScenariuszProcesu_Id;
		}
		set
		{
			if ((this._Podmiot_DomyslnyScenariuszProcesu_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_DomyslnyScenariuszProcesu_Id = value;
				this.SendPropertyChanged("Podmiot_DomyslnyScenariuszProcesu_Id");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_IstotnoscKlienta_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_IstotnoscKlienta_Id
	{
		get
		{
			return this._Podmiot_IstotnoscKlienta_Id;
		}
		set
		{
			if ((this._Podmiot_IstotnoscKlienta_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_IstotnoscKlienta_Id = value;
				this.SendPropertyChanged("Podmiot_IstotnoscKlienta_Id");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_PrzyczynaUtratyKlienta_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_PrzyczynaUtratyKlienta_Id
	{
		get
		{
			return this._Podmiot_PrzyczynaUtratyKlienta_Id;
		}
		set
		{
			if ((this._Podmiot_PrzyczynaUtratyKlienta_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_PrzyczynaUtratyKlienta_Id = value;
				this.SendPropertyChanged("Podmiot_PrzyczynaUtratyKlienta_Id");
			}
		}
	}
	
	/// <summary>
	/// A raw nullable int with no association.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_Rabat_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_Rabat_Id
	{
		get
		{
			return this._Podmiot_Rabat_Id;
		}
		set
		{
			if ((this._Podmiot_Rabat_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_Rabat_Id = value;
				this.SendPropertyChanged("Podmiot_Rabat_Id");
			}
		}
	}
	
	/// <summary>
	/// The three Guid-typed default ids here are raw values; no association or check backs any of
	/// them.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_DomyslnaTransakcjaHandlowaSprzedaz_Id", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Podmiot_DomyslnaTransakcjaHandlowaSprzedaz_Id
	{
		get
		{
			return this._Podmiot_DomyslnaTransakcjaHandlowaSprzedaz_Id;
		}
		set
		{
			if ((this._Podmiot_DomyslnaTransakcjaHandlowaSprzedaz_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_DomyslnaTransakcjaHandlowaSprzedaz_Id = value;
				this.SendPropertyChanged("Podmiot_DomyslnaTransakcjaHandlowaSprzedaz_Id");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_DomyslnaTransakcjaHandlowaZakup_Id", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Podmiot_DomyslnaTransakcjaHandlowaZakup_Id
	{
		get
		{
			return this._Podmiot_DomyslnaTransakcjaHandlowaZakup_Id;
		}
		set
		{
			if ((this._Podmiot_DomyslnaTransakcjaHandlowaZakup_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_DomyslnaTransakcjaHandlowaZakup_Id = value;
				this.SendPropertyChanged("Podmiot_DomyslnaTransakcjaHandlowaZakup_Id");
			}
		}
	}
	
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_DomyslnaRealizacjaZamowienia_Id", DbType="UniqueIdentifier", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<System.Guid> Podmiot_DomyslnaRealizacjaZamowienia_Id
	{
		get
		{
			return this._Podmiot_DomyslnaRealizacjaZamowienia_Id;
		}
		set
		{
			if ((this._Podmiot_DomyslnaRealizacjaZamowienia_Id != value))
			{
				this.SendPropertyChanging();
				this._Podmiot_DomyslnaRealizacjaZamowienia_Id = value;
				this.SendPropertyChanged("Podmiot_DomyslnaRealizacjaZamowienia_Id");
			}
		}
	}
	
	/// <summary>
	/// The raw key of the FlagiWlasne association below, used there as ThisKey.
	/// </summary>
	[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_FlagaWlasna_Id", DbType="Int", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
	public System.Nullable<int> Podmiot_FlagaWlasna_Id
	{
		get
		{
			return this._Podmiot_FlagaWlasna_Id;
		}
		set
		{
			if ((this._Podmiot_FlagaWlasna_Id != value))
			{
				// This check runs only after the value has been found different, so assigning the
				// same key never throws. Once the FlagiWlasne reference is loaded or assigned,
				// changing the key alone would leave it mismatched with the referenced entity, so
				// the setter throws ForeignKeyReferenceAlreadyHasValueException; callers must
				// assign FlagiWlasne instead, which updates this key itself.
				if (this._FlagiWlasne.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._Podmiot_FlagaWlasna_Id = value;
				this.SendPropertyChanged("Podmiot_FlagaWlasna_Id");
			}
		}
	}
	
	/// <summary>
	/// A one-to-many link: ThisKey Id on this side matches Podmiot_Id on
	/// DaneAsortymentuDlaPodmiotow rows.
	/// </summary>
	[System.Data.Linq.Mapping.AssociationAttribute(Name="Podmioty_DaneAsortymentuDlaPodmiotow", Storage="_DaneAsortymentuDlaPodmiotows", ThisKey="Id", OtherKey="Podmiot_Id")]
	public System.Data.Linq.EntitySet<DaneAsortymentuDlaPodmiotow> DaneAsortymentuDlaPodmiotows
	{
		get
		{
			return this._DaneAsortymentuDlaPodmiotows;
		}
		set
		{
			// Assign replaces the set's contents rather than the EntitySet instance. The attach
			// and detach callbacks from the constructor therefore stay in place and run for each
			// item added or removed.
			this._DaneAsortymentuDlaPodmiotows.Assign(value);
		}
	}
	
	/// <summary>
	/// The foreign-key side of the FlagiWlasne association: Podmiot_FlagaWlasna_Id here matches Id
	/// on FlagiWlasne, and IsForeignKey marks this class as the one holding the key.
	/// </summary>
	[System.Data.Linq.Mapping.AssociationAttribute(Name="FlagiWlasne_Podmioty", Storage="_FlagiWlasne", ThisKey="Podmiot_FlagaWlasna_Id", OtherKey="Id", IsForeignKey=true)]
	public FlagiWlasne FlagiWlasne
	{
		get
		{
			// Returns whatever the holder currently has, which is null when no FlagiWlasne is set.
			return this._FlagiWlasne.Entity;
		}
		set
		{
			FlagiWlasne previousValue = this._FlagiWlasne.Entity;
			// When nothing has been loaded or assigned yet, the body runs even if value equals the
			// current Entity, such as null on a new instance. The key is then still written and
			// the reference counts as assigned afterwards.
			if (((previousValue != value) 
						|| (this._FlagiWlasne.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// Entity is cleared before Remove. If removing this entity from the old
					// collection calls back into this setter, it then finds no previous value and
					// does not try to remove again.
					this._FlagiWlasne.Entity = null;
					previousValue.Podmioties.Remove(this);
				}
				this._FlagiWlasne.Entity = value;
				if ((value != null))
				{
					// Moving from a FlagiWlasne with Id 3 to one with Id 7 removes this entity
					// from the first one's Podmioties, adds it to the second's, and leaves
					// _Podmiot_FlagaWlasna_Id at 7.
					value.Podmioties.Add(this);
					// Writes the field, not the property; the property would throw here because
					// the reference now has an assigned value. As a result, no separate change
					// event is raised for Podmiot_FlagaWlasna_Id.
					this._Podmiot_FlagaWlasna_Id = value.Id;
				}
				else
				{
					// A null reference sets the key to null, so the row is written with no
					// FlagiWlasne.
					this._Podmiot_FlagaWlasna_Id = default(System.Nullable<int>);
				}
				// A single PropertyChanged named FlagiWlasne covers both the reference and the key
				// it set.
				this.SendPropertyChanged("FlagiWlasne");
			}
		}
	}
	
	/// <summary>
	/// Raised before any mapped value or relationship changes, always with the shared empty-name
	/// arguments.
	/// </summary>
	public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
	
	/// <summary>
	/// Raised after a scalar or reference property changes, naming that property; the collection
	/// callbacks do not raise it.
	/// </summary>
	public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Virtual, so a subclass can extend or replace the notification. Every setter calls it before
	/// a value changes, and so do both collection callbacks.
	/// </summary>
	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			// Listeners receive this entity as sender and the shared arguments whose property name
			// is empty.
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	
	/// <summary>
	/// Builds a new arguments object on each call, carrying the name passed by the setter.
	/// </summary>
	protected virtual void SendPropertyChanged(string propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	/// <summary>
	/// Runs when a child is added to DaneAsortymentuDlaPodmiotows. It raises PropertyChanging on
	/// this parent before the relationship changes, then points the child's Podmioty back at this
	/// entity; whatever that setter does next is up to DaneAsortymentuDlaPodmiotow.
	/// </summary>
	private void attach_DaneAsortymentuDlaPodmiotows(DaneAsortymentuDlaPodmiotow entity)
	{
		this.SendPropertyChanging();
		entity.Podmioty = this;
	}
	
	/// <summary>
	/// The mirror of attach: when a child leaves the set, its back reference is set to null. Like
	/// attach, it raises only PropertyChanging and no PropertyChanged for the collection.
	/// </summary>
	private void detach_DaneAsortymentuDlaPodmiotows(DaneAsortymentuDlaPodmiotow entity)
	{
		this.SendPropertyChanging();
		entity.Podmioty = null;
	}
}
}
