/*
 * Maps one row of the dbo.kh__Kontrahent table to an object for LINQ to SQL. Each column has a
 * private field and a public property whose ColumnAttribute names that field as Storage and gives
 * its SQL type and nullability. A scalar setter does nothing when the new value equals the stored
 * one. Otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged with
 * the property name, which is how a tracking DataContext learns that the object is being modified.
 * Four associations link a row to product rows through two keys and to other rows of the same
 * table through kh_IdOdbiorca. Callbacks wired in the constructor, together with the
 * kh__Kontrahent1 setter, keep both ends of each relation and the kh_IdOdbiorca key in step.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace i_CaldeFen
{
	/// <summary>
	/// The explicit dbo schema in the table name fixes which table queries and updates address.
	/// Because the class implements INotifyPropertyChanging, LINQ to SQL can track changes by
	/// listening for that event rather than keeping a copy of every object it loads.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.kh__Kontrahent")]
	public class kh__Kontrahent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance is shared by every object of this class and every property. The
		/// changing event therefore carries an empty property name: a handler learns that this
		/// object is about to change, but not which member. Only PropertyChanged names the
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the primary key. It stays 0 until assigned, since the mapping does not mark the
		/// column as generated by the database.
		/// </summary>
		private int _kh_Id;
		
		private string _kh_Symbol;
		
		private int _kh_Rodzaj;
		
		private string _kh_REGON;
		
		/// <summary>
		/// Foreign key to another row's kh_Id. The kh__Kontrahent1 setter writes this field
		/// directly, so that path skips the guard in the kh_IdOdbiorca setter.
		/// </summary>
		private System.Nullable<int> _kh_IdOdbiorca;
		
		private string _kh_Kontakt;
		
		private string _kh_PESEL;
		
		private string _kh_NrDowodu;
		
		private System.Nullable<System.DateTime> _kh_DataWyd;
		
		private string _kh_OrganWyd;
		
		private bool _kh_CentrumAut;
		
		private bool _kh_InstKredytowa;
		
		private string _kh_PrefKontakt;
		
		private string _kh_WWW;
		
		private string _kh_EMail;
		
		private System.Nullable<int> _kh_IdGrupa;
		
		private System.Nullable<int> _kh_IdFormaP;
		
		private System.Nullable<int> _kh_Cena;
		
		private bool _kh_PlatOdroczone;
		
		private bool _kh_OdbDet;
		
		private System.Nullable<int> _kh_IdRabat;
		
		private int _kh_MaxDokKred;
		
		private decimal _kh_MaxWartDokKred;
		
		private decimal _kh_MaxWartKred;
		
		private int _kh_MaxDniSp;
		
		private string _kh_NrAnalitykaD;
		
		private string _kh_NrAnalitykaO;
		
		private string _kh_Uwagi;
		
		private bool _kh_ZgodaDO;
		
		private System.Nullable<int> _kh_IdOsobaDO;
		
		private bool _kh_ZgodaMark;
		
		private bool _kh_ZgodaEMail;
		
		private bool _kh_CzyKomunikat;
		
		private string _kh_Komunikat;
		
		private bool _kh_KomunikatZawsze;
		
		private System.Nullable<System.DateTime> _kh_KomunikatOd;
		
		/// <summary>
		/// Holds the image column as a Binary. It may be null, because the column allows NULL.
		/// </summary>
		private Binary _kh_Grafika;
		
		private string _kh_Pole1;
		
		private string _kh_Pole2;
		
		private string _kh_Pole3;
		
		private string _kh_Pole4;
		
		private string _kh_Pole5;
		
		private string _kh_Pole6;
		
		private string _kh_Pole7;
		
		private string _kh_Pole8;
		
		private bool _kh_Jednorazowy;
		
		private string _kh_Pracownik;
		
		private bool _kh_Zablokowany;
		
		private bool _kh_AdresKoresp;
		
		private bool _kh_UpowaznienieVAT;
		
		private System.Nullable<System.DateTime> _kh_DataVAT;
		
		private System.Nullable<int> _kh_OsobaVAT;
		
		private decimal _kh_ProcKarta;
		
		private decimal _kh_ProcKredyt;
		
		private decimal _kh_ProcGotowka;
		
		private decimal _kh_ProcPozostalo;
		
		private System.Nullable<int> _kh_IdKategoriaKH;
		
		private System.Nullable<int> _kh_IdEwVATSp;
		
		private int _kh_EwVATSpMcOdliczenia;
		
		private System.Nullable<int> _kh_IdEwVATSpKateg;
		
		private System.Nullable<int> _kh_IdEwVATZak;
		
		private int _kh_EwVATZakRodzaj;
		
		private int _kh_EwVATZakSposobOdliczenia;
		
		private int _kh_EwVATZakMcOdliczenia;
		
		private System.Nullable<int> _kh_IdEwVATZakKateg;
		
		private System.Nullable<int> _kh_IdRachKategPrzychod;
		
		private System.Nullable<int> _kh_IdRachKategRozchod;
		
		private int _kh_TransakcjaVATSp;
		
		private int _kh_TransakcjaVATZak;
		
		private bool _kh_PodVATZarejestrowanyWUE;
		
		private System.Nullable<System.DateTime> _kh_DataWaznosciVAT;
		
		private string _kh_OpisOperacji;
		
		private bool _kh_PlatPrzelew;
		
		private string _kh_GaduGadu;
		
		private string _kh_Skype;
		
		private string _kh_Powitanie;
		
		private bool _kh_AdresDostawy;
		
		private System.Nullable<int> _kh_IdRodzajKontaktu;
		
		private System.Nullable<int> _kh_IdPozyskany;
		
		private System.Nullable<int> _kh_IdBranza;
		
		private System.Nullable<int> _kh_IdRegion;
		
		private System.Nullable<int> _kh_LiczbaPrac;
		
		private System.Nullable<int> _kh_IdOpiekun;
		
		private string _kh_Imie;
		
		private string _kh_Nazwisko;
		
		private bool _kh_CRM;
		
		private bool _kh_Potencjalny;
		
		private System.Nullable<int> _kh_IdDodal;
		
		private System.Nullable<int> _kh_IdZmienil;
		
		private System.Nullable<System.DateTime> _kh_DataDodania;
		
		private System.Nullable<System.DateTime> _kh_DataZmiany;
		
		private decimal _kh_ProcPrzelew;
		
		private System.Nullable<System.DateTime> _kh_DataOkolicznosciowa;
		
		private bool _kh_Osoba;
		
		private System.Nullable<int> _kh_IdRachunkuWirtualnego;
		
		private string _kh_KRS;
		
		private string _kh_Domena;
		
		private int _kh_Akcyza;
		
		private bool _kh_EFakturyZgoda;
		
		private System.Nullable<System.DateTime> _kh_EFakturyData;
		
		private bool _kh_MetodaKasowa;
		
		private string _kh_Lokalizacja;
		
		private int _kh_StatusAkcyza;
		
		private bool _kh_CzynnyPodatnikVAT;
		
		private System.Nullable<bool> _kh_KorygowanieKUP;
		
		private System.Nullable<bool> _kh_KorygowanieVATSp;
		
		private System.Nullable<bool> _kh_KorygowanieVATZak;
		
		private int _kh_WzwIdFS;
		
		private int _kh_WzwIdWZ;
		
		private int _kh_WzwIdWZVAT;
		
		private int _kh_WzwIdZK;
		
		private int _kh_WzwIdZKZAL;
		
		private bool _kh_ZgodaNewsletterVendero;
		
		/// <summary>
		/// The two product sets use different keys of tw__Towar: tw_IdPodstDostawca for this one
		/// and tw_IdProducenta for the next. Both are matched against kh_Id.
		/// </summary>
		private EntitySet<tw__Towar> _tw__Towars;
		
		private EntitySet<tw__Towar> _tw__Towars1;
		
		/// <summary>
		/// Rows of this same table whose kh_IdOdbiorca equals this row's kh_Id; the inverse of
		/// _kh__Kontrahent1.
		/// </summary>
		private EntitySet<kh__Kontrahent> _kh__Kontrahents;
		
		/// <summary>
		/// The single row this one's kh_IdOdbiorca points to. Its HasLoadedOrAssignedValue flag
		/// decides whether kh_IdOdbiorca may still be set on its own.
		/// </summary>
		private EntityRef<kh__Kontrahent> _kh__Kontrahent1;

		/// <summary>
		/// Creates the three collections with callbacks. Adding an entity to a set points that
		/// entity back at this object, and removing one clears that pointer, so a set and the other
		/// object's reference don't drift apart.
		/// </summary>
		public kh__Kontrahent()
		{
			this._tw__Towars = new EntitySet<tw__Towar>(new Action<tw__Towar>(this.attach_tw__Towars), new Action<tw__Towar>(this.detach_tw__Towars));
			this._tw__Towars1 = new EntitySet<tw__Towar>(new Action<tw__Towar>(this.attach_tw__Towars1), new Action<tw__Towar>(this.detach_tw__Towars1));
			this._kh__Kontrahents = new EntitySet<kh__Kontrahent>(new Action<kh__Kontrahent>(this.attach_kh__Kontrahents), new Action<kh__Kontrahent>(this.detach_kh__Kontrahents));
			// Starts the reference empty, with no entity and HasLoadedOrAssignedValue false, so
			// kh_IdOdbiorca stays directly settable until the reference is loaded or assigned.
			this._kh__Kontrahent1 = default(EntityRef<kh__Kontrahent>);
		}
		
		/// <summary>
		/// This is the primary key and the ThisKey of all three collection associations, so
		/// products and child rows are matched against this value. It is not IsDbGenerated, so a
		/// new object must be given a unique value before insert or it is written as 0. LINQ to SQL
		/// does not accept a change to the identity of an object it already tracks, so set it only
		/// on new objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int kh_Id
		{
			get
			{
				return this._kh_Id;
			}
			set
			{
				// The value is compared first, so assigning what is already held raises no events
				// and does not mark the object as modified.
				if ((this._kh_Id != value))
				{
					// Raised before the field changes, so a listener such as a tracking
					// DataContext can still capture the old value.
					this.SendPropertyChanging();
					this._kh_Id = value;
					// Sent after the store, with the property name as a literal string. It must
					// match the property's name for bindings that listen by name to react.
					this.SendPropertyChanged("kh_Id");
				}
			}
		}
		
		/// <summary>
		/// Mapped as NOT NULL VarChar(20) with CanBeNull=false. The setter itself checks neither
		/// null nor length. A new object also holds null here, since C# string fields start as
		/// null, so the value must be set before an insert; the column's limits apply only when
		/// changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Symbol", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string kh_Symbol
		{
			get
			{
				return this._kh_Symbol;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere raises nothing. Null and an empty string are different values to this
				// check.
				if ((this._kh_Symbol != value))
				{
					this.SendPropertyChanging();
					this._kh_Symbol = value;
					this.SendPropertyChanged("kh_Symbol");
				}
			}
		}
		
		/// <summary>
		/// A plain NOT NULL int. A new object holds 0 until assigned, and that 0 is what an insert
		/// writes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Rodzaj", DbType="Int NOT NULL")]
		public int kh_Rodzaj
		{
			get
			{
				return this._kh_Rodzaj;
			}
			set
			{
				if ((this._kh_Rodzaj != value))
				{
					this.SendPropertyChanging();
					this._kh_Rodzaj = value;
					this.SendPropertyChanged("kh_Rodzaj");
				}
			}
		}
		
		/// <summary>
		/// Another NOT NULL VarChar(20). Format and length are left unchecked here, and any string
		/// is stored exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_REGON", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string kh_REGON
		{
			get
			{
				return this._kh_REGON;
			}
			set
			{
				if ((this._kh_REGON != value))
				{
					this.SendPropertyChanging();
					this._kh_REGON = value;
					this.SendPropertyChanged("kh_REGON");
				}
			}
		}
		
		/// <summary>
		/// Nullable foreign key for the self association. kh__Kontrahent1 uses it as ThisKey, and
		/// the kh__Kontrahents set of the referenced row finds this row through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdOdbiorca", DbType="Int")]
		public System.Nullable<int> kh_IdOdbiorca
		{
			get
			{
				return this._kh_IdOdbiorca;
			}
			set
			{
				// For Nullable<int>, null equals null but null does not equal 0. Setting 0 over
				// null therefore goes on to the guard and the events.
				if ((this._kh_IdOdbiorca != value))
				{
					// Once kh__Kontrahent1 has been loaded or assigned, the key cannot change on
					// its own, because it would no longer match the referenced object. The
					// exception is thrown before any event fires. Change the relation through
					// kh__Kontrahent1, which updates this field itself. Re-assigning the current
					// value is still allowed, because the comparison above skips this block.
					if (this._kh__Kontrahent1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._kh_IdOdbiorca = value;
					this.SendPropertyChanged("kh_IdOdbiorca");
				}
			}
		}
		
		/// <summary>
		/// Up to 60 characters, NOT NULL. As with the other required strings, a null assignment
		/// over a non-null value passes the comparison and is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Kontakt", DbType="VarChar(60) NOT NULL", CanBeNull=false)]
		public string kh_Kontakt
		{
			get
			{
				return this._kh_Kontakt;
			}
			set
			{
				if ((this._kh_Kontakt != value))
				{
					this.SendPropertyChanging();
					this._kh_Kontakt = value;
					this.SendPropertyChanged("kh_Kontakt");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 11 characters. The setter neither trims nor validates the
		/// content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_PESEL", DbType="VarChar(11) NOT NULL", CanBeNull=false)]
		public string kh_PESEL
		{
			get
			{
				return this._kh_PESEL;
			}
			set
			{
				if ((this._kh_PESEL != value))
				{
					this.SendPropertyChanging();
					this._kh_PESEL = value;
					this.SendPropertyChanged("kh_PESEL");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL VarChar(20); the setter stores the string unchanged, including surrounding
		/// spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_NrDowodu", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string kh_NrDowodu
		{
			get
			{
				return this._kh_NrDowodu;
			}
			set
			{
				if ((this._kh_NrDowodu != value))
				{
					this.SendPropertyChanging();
					this._kh_NrDowodu = value;
					this.SendPropertyChanged("kh_NrDowodu");
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime mapped to SQL datetime, which only covers dates from 1753 onward.
		/// Null is stored as NULL, but a value such as DateTime.MinValue passes this setter and
		/// fails only when submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataWyd", DbType="DateTime")]
		public System.Nullable<System.DateTime> kh_DataWyd
		{
			get
			{
				return this._kh_DataWyd;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind. Replacing a value with one of
				// the same ticks but a different Kind counts as no change and raises nothing.
				if ((this._kh_DataWyd != value))
				{
					this.SendPropertyChanging();
					this._kh_DataWyd = value;
					this.SendPropertyChanged("kh_DataWyd");
				}
			}
		}
		
		/// <summary>
		/// The widest required text column in this group, VarChar(255) NOT NULL, with no length
		/// check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_OrganWyd", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string kh_OrganWyd
		{
			get
			{
				return this._kh_OrganWyd;
			}
			set
			{
				if ((this._kh_OrganWyd != value))
				{
					this.SendPropertyChanging();
					this._kh_OrganWyd = value;
					this.SendPropertyChanged("kh_OrganWyd");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL bit. A new object starts false, and false is what an insert writes unless
		/// this is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_CentrumAut", DbType="Bit NOT NULL")]
		public bool kh_CentrumAut
		{
			get
			{
				return this._kh_CentrumAut;
			}
			set
			{
				if ((this._kh_CentrumAut != value))
				{
					this.SendPropertyChanging();
					this._kh_CentrumAut = value;
					this.SendPropertyChanged("kh_CentrumAut");
				}
			}
		}
		
		/// <summary>
		/// Another NOT NULL bit. The value is only stored and announced; nothing in this class
		/// reads it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_InstKredytowa", DbType="Bit NOT NULL")]
		public bool kh_InstKredytowa
		{
			get
			{
				return this._kh_InstKredytowa;
			}
			set
			{
				if ((this._kh_InstKredytowa != value))
				{
					this.SendPropertyChanging();
					this._kh_InstKredytowa = value;
					this.SendPropertyChanged("kh_InstKredytowa");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) NOT NULL; the setter stores whatever text it receives.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_PrefKontakt", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string kh_PrefKontakt
		{
			get
			{
				return this._kh_PrefKontakt;
			}
			set
			{
				if ((this._kh_PrefKontakt != value))
				{
					this.SendPropertyChanging();
					this._kh_PrefKontakt = value;
					this.SendPropertyChanged("kh_PrefKontakt");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) NOT NULL. Content is neither parsed nor checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_WWW", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string kh_WWW
		{
			get
			{
				return this._kh_WWW;
			}
			set
			{
				if ((this._kh_WWW != value))
				{
					this.SendPropertyChanging();
					this._kh_WWW = value;
					this.SendPropertyChanged("kh_WWW");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) NOT NULL. No format check is made; any string, including null, reaches the
		/// field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EMail", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string kh_EMail
		{
			get
			{
				return this._kh_EMail;
			}
			set
			{
				if ((this._kh_EMail != value))
				{
					this.SendPropertyChanging();
					this._kh_EMail = value;
					this.SendPropertyChanged("kh_EMail");
				}
			}
		}
		
		/// <summary>
		/// A nullable int column with no association in this class. The value is stored as given,
		/// and nothing here checks that it refers to an existing row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdGrupa", DbType="Int")]
		public System.Nullable<int> kh_IdGrupa
		{
			get
			{
				return this._kh_IdGrupa;
			}
			set
			{
				if ((this._kh_IdGrupa != value))
				{
					this.SendPropertyChanging();
					this._kh_IdGrupa = value;
					this.SendPropertyChanged("kh_IdGrupa");
				}
			}
		}
		
		/// <summary>
		/// Nullable int without a mapped relation, so assigning it never touches any other object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdFormaP", DbType="Int")]
		public System.Nullable<int> kh_IdFormaP
		{
			get
			{
				return this._kh_IdFormaP;
			}
			set
			{
				if ((this._kh_IdFormaP != value))
				{
					this.SendPropertyChanging();
					this._kh_IdFormaP = value;
					this.SendPropertyChanged("kh_IdFormaP");
				}
			}
		}
		
		/// <summary>
		/// Nullable int: null writes NULL, while 0 writes zero, so the two stay distinguishable in
		/// the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Cena", DbType="Int")]
		public System.Nullable<int> kh_Cena
		{
			get
			{
				return this._kh_Cena;
			}
			set
			{
				if ((this._kh_Cena != value))
				{
					this.SendPropertyChanging();
					this._kh_Cena = value;
					this.SendPropertyChanged("kh_Cena");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, defaulting to false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_PlatOdroczone", DbType="Bit NOT NULL")]
		public bool kh_PlatOdroczone
		{
			get
			{
				return this._kh_PlatOdroczone;
			}
			set
			{
				if ((this._kh_PlatOdroczone != value))
				{
					this.SendPropertyChanging();
					this._kh_PlatOdroczone = value;
					this.SendPropertyChanged("kh_PlatOdroczone");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit; toggling it raises one changing and one changed event per actual change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_OdbDet", DbType="Bit NOT NULL")]
		public bool kh_OdbDet
		{
			get
			{
				return this._kh_OdbDet;
			}
			set
			{
				if ((this._kh_OdbDet != value))
				{
					this.SendPropertyChanging();
					this._kh_OdbDet = value;
					this.SendPropertyChanged("kh_OdbDet");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no association here; a value is not checked against any other table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdRabat", DbType="Int")]
		public System.Nullable<int> kh_IdRabat
		{
			get
			{
				return this._kh_IdRabat;
			}
			set
			{
				if ((this._kh_IdRabat != value))
				{
					this.SendPropertyChanging();
					this._kh_IdRabat = value;
					this.SendPropertyChanged("kh_IdRabat");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int. The setter sets no lower or upper bound, so negative values are stored as
		/// well.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_MaxDokKred", DbType="Int NOT NULL")]
		public int kh_MaxDokKred
		{
			get
			{
				return this._kh_MaxDokKred;
			}
			set
			{
				if ((this._kh_MaxDokKred != value))
				{
					this.SendPropertyChanging();
					this._kh_MaxDokKred = value;
					this.SendPropertyChanged("kh_MaxDokKred");
				}
			}
		}
		
		/// <summary>
		/// A decimal mapped to SQL money. Decimal equality ignores trailing zeros, so replacing
		/// 100.0m with 100.00m counts as no change and raises no events. The money type keeps four
		/// decimal places, so a value such as 0.12345m does not come back from the database
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_MaxWartDokKred", DbType="Money NOT NULL")]
		public decimal kh_MaxWartDokKred
		{
			get
			{
				return this._kh_MaxWartDokKred;
			}
			set
			{
				if ((this._kh_MaxWartDokKred != value))
				{
					this.SendPropertyChanging();
					this._kh_MaxWartDokKred = value;
					this.SendPropertyChanged("kh_MaxWartDokKred");
				}
			}
		}
		
		/// <summary>
		/// Also money NOT NULL. A new object starts at 0m, which is written unless the value is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_MaxWartKred", DbType="Money NOT NULL")]
		public decimal kh_MaxWartKred
		{
			get
			{
				return this._kh_MaxWartKred;
			}
			set
			{
				if ((this._kh_MaxWartKred != value))
				{
					this.SendPropertyChanging();
					this._kh_MaxWartKred = value;
					this.SendPropertyChanged("kh_MaxWartKred");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int with no range check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_MaxDniSp", DbType="Int NOT NULL")]
		public int kh_MaxDniSp
		{
			get
			{
				return this._kh_MaxDniSp;
			}
			set
			{
				if ((this._kh_MaxDniSp != value))
				{
					this.SendPropertyChanging();
					this._kh_MaxDniSp = value;
					this.SendPropertyChanged("kh_MaxDniSp");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most five characters. The setter does not cut a longer string, so
		/// the limit is only met at submit time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_NrAnalitykaD", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string kh_NrAnalitykaD
		{
			get
			{
				return this._kh_NrAnalitykaD;
			}
			set
			{
				if ((this._kh_NrAnalitykaD != value))
				{
					this.SendPropertyChanging();
					this._kh_NrAnalitykaD = value;
					this.SendPropertyChanged("kh_NrAnalitykaD");
				}
			}
		}
		
		/// <summary>
		/// Same five-character NOT NULL mapping as kh_NrAnalitykaD, with its own field and change
		/// name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_NrAnalitykaO", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string kh_NrAnalitykaO
		{
			get
			{
				return this._kh_NrAnalitykaO;
			}
			set
			{
				if ((this._kh_NrAnalitykaO != value))
				{
					this.SendPropertyChanging();
					this._kh_NrAnalitykaO = value;
					this.SendPropertyChanged("kh_NrAnalitykaO");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) NOT NULL free text, stored without trimming.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Uwagi", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string kh_Uwagi
		{
			get
			{
				return this._kh_Uwagi;
			}
			set
			{
				if ((this._kh_Uwagi != value))
				{
					this.SendPropertyChanging();
					this._kh_Uwagi = value;
					this.SendPropertyChanged("kh_Uwagi");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ZgodaDO", DbType="Bit NOT NULL")]
		public bool kh_ZgodaDO
		{
			get
			{
				return this._kh_ZgodaDO;
			}
			set
			{
				if ((this._kh_ZgodaDO != value))
				{
					this.SendPropertyChanging();
					this._kh_ZgodaDO = value;
					this.SendPropertyChanged("kh_ZgodaDO");
				}
			}
		}
		
		/// <summary>
		/// Nullable int, independent of the bit above; setting one does not change the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdOsobaDO", DbType="Int")]
		public System.Nullable<int> kh_IdOsobaDO
		{
			get
			{
				return this._kh_IdOsobaDO;
			}
			set
			{
				if ((this._kh_IdOsobaDO != value))
				{
					this.SendPropertyChanging();
					this._kh_IdOsobaDO = value;
					this.SendPropertyChanged("kh_IdOsobaDO");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, written as false unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ZgodaMark", DbType="Bit NOT NULL")]
		public bool kh_ZgodaMark
		{
			get
			{
				return this._kh_ZgodaMark;
			}
			set
			{
				if ((this._kh_ZgodaMark != value))
				{
					this.SendPropertyChanging();
					this._kh_ZgodaMark = value;
					this.SendPropertyChanged("kh_ZgodaMark");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit; equal assignments are ignored by the comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ZgodaEMail", DbType="Bit NOT NULL")]
		public bool kh_ZgodaEMail
		{
			get
			{
				return this._kh_ZgodaEMail;
			}
			set
			{
				if ((this._kh_ZgodaEMail != value))
				{
					this.SendPropertyChanging();
					this._kh_ZgodaEMail = value;
					this.SendPropertyChanged("kh_ZgodaEMail");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit. Nothing in this class links it to kh_Komunikat; the two are stored
		/// independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_CzyKomunikat", DbType="Bit NOT NULL")]
		public bool kh_CzyKomunikat
		{
			get
			{
				return this._kh_CzyKomunikat;
			}
			set
			{
				if ((this._kh_CzyKomunikat != value))
				{
					this.SendPropertyChanging();
					this._kh_CzyKomunikat = value;
					this.SendPropertyChanged("kh_CzyKomunikat");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) NOT NULL text, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Komunikat", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string kh_Komunikat
		{
			get
			{
				return this._kh_Komunikat;
			}
			set
			{
				if ((this._kh_Komunikat != value))
				{
					this.SendPropertyChanging();
					this._kh_Komunikat = value;
					this.SendPropertyChanged("kh_Komunikat");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, false by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_KomunikatZawsze", DbType="Bit NOT NULL")]
		public bool kh_KomunikatZawsze
		{
			get
			{
				return this._kh_KomunikatZawsze;
			}
			set
			{
				if ((this._kh_KomunikatZawsze != value))
				{
					this.SendPropertyChanging();
					this._kh_KomunikatZawsze = value;
					this.SendPropertyChanged("kh_KomunikatZawsze");
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime, subject to the same 1753 lower limit of SQL datetime as the other
		/// date columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_KomunikatOd", DbType="DateTime")]
		public System.Nullable<System.DateTime> kh_KomunikatOd
		{
			get
			{
				return this._kh_KomunikatOd;
			}
			set
			{
				if ((this._kh_KomunikatOd != value))
				{
					this.SendPropertyChanging();
					this._kh_KomunikatOd = value;
					this.SendPropertyChanged("kh_KomunikatOd");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this image column out of the optimistic concurrency check. When
		/// an update is sent, the WHERE clause compares the original values of the other columns,
		/// whose UpdateCheck keeps its default, but not this one. A concurrent change to this
		/// column alone is therefore not detected as a conflict. SQL Server cannot compare image
		/// values in a WHERE clause anyway.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Grafika", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public Binary kh_Grafika
		{
			get
			{
				return this._kh_Grafika;
			}
			set
			{
				if ((this._kh_Grafika != value))
				{
					this.SendPropertyChanging();
					this._kh_Grafika = value;
					this.SendPropertyChanged("kh_Grafika");
				}
			}
		}
		
		/// <summary>
		/// kh_Pole1 through kh_Pole8 share one mapping, NOT NULL VarChar(50), but each has its own
		/// field and change name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string kh_Pole1
		{
			get
			{
				return this._kh_Pole1;
			}
			set
			{
				if ((this._kh_Pole1 != value))
				{
					this.SendPropertyChanging();
					this._kh_Pole1 = value;
					this.SendPropertyChanged("kh_Pole1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole2", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string kh_Pole2
		{
			get
			{
				return this._kh_Pole2;
			}
			set
			{
				if ((this._kh_Pole2 != value))
				{
					this.SendPropertyChanging();
					this._kh_Pole2 = value;
					this.SendPropertyChanged("kh_Pole2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole3", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string kh_Pole3
		{
			get
			{
				return this._kh_Pole3;
			}
			set
			{
				if ((this._kh_Pole3 != value))
				{
					this.SendPropertyChanging();
					this._kh_Pole3 = value;
					this.SendPropertyChanged("kh_Pole3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole4", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string kh_Pole4
		{
			get
			{
				return this._kh_Pole4;
			}
			set
			{
				if ((this._kh_Pole4 != value))
				{
					this.SendPropertyChanging();
					this._kh_Pole4 = value;
					this.SendPropertyChanged("kh_Pole4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole5", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string kh_Pole5
		{
			get
			{
				return this._kh_Pole5;
			}
			set
			{
				if ((this._kh_Pole5 != value))
				{
					this.SendPropertyChanging();
					this._kh_Pole5 = value;
					this.SendPropertyChanged("kh_Pole5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole6", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string kh_Pole6
		{
			get
			{
				return this._kh_Pole6;
			}
			set
			{
				if ((this._kh_Pole6 != value))
				{
					this.SendPropertyChanging();
					this._kh_Pole6 = value;
					this.SendPropertyChanged("kh_Pole6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole7", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string kh_Pole7
		{
			get
			{
				return this._kh_Pole7;
			}
			set
			{
				if ((this._kh_Pole7 != value))
				{
					this.SendPropertyChanging();
					this._kh_Pole7 = value;
					this.SendPropertyChanged("kh_Pole7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole8", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string kh_Pole8
		{
			get
			{
				return this._kh_Pole8;
			}
			set
			{
				if ((this._kh_Pole8 != value))
				{
					this.SendPropertyChanging();
					this._kh_Pole8 = value;
					this.SendPropertyChanged("kh_Pole8");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Jednorazowy", DbType="Bit NOT NULL")]
		public bool kh_Jednorazowy
		{
			get
			{
				return this._kh_Jednorazowy;
			}
			set
			{
				if ((this._kh_Jednorazowy != value))
				{
					this.SendPropertyChanging();
					this._kh_Jednorazowy = value;
					this.SendPropertyChanged("kh_Jednorazowy");
				}
			}
		}
		
		/// <summary>
		/// VarChar(60) NOT NULL text held as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pracownik", DbType="VarChar(60) NOT NULL", CanBeNull=false)]
		public string kh_Pracownik
		{
			get
			{
				return this._kh_Pracownik;
			}
			set
			{
				if ((this._kh_Pracownik != value))
				{
					this.SendPropertyChanging();
					this._kh_Pracownik = value;
					this.SendPropertyChanged("kh_Pracownik");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit. This class only stores it; nothing here refuses changes to an object where
		/// it is true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Zablokowany", DbType="Bit NOT NULL")]
		public bool kh_Zablokowany
		{
			get
			{
				return this._kh_Zablokowany;
			}
			set
			{
				if ((this._kh_Zablokowany != value))
				{
					this.SendPropertyChanging();
					this._kh_Zablokowany = value;
					this.SendPropertyChanged("kh_Zablokowany");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, false by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_AdresKoresp", DbType="Bit NOT NULL")]
		public bool kh_AdresKoresp
		{
			get
			{
				return this._kh_AdresKoresp;
			}
			set
			{
				if ((this._kh_AdresKoresp != value))
				{
					this.SendPropertyChanging();
					this._kh_AdresKoresp = value;
					this.SendPropertyChanged("kh_AdresKoresp");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit. It is stored independently of the date and int columns that follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_UpowaznienieVAT", DbType="Bit NOT NULL")]
		public bool kh_UpowaznienieVAT
		{
			get
			{
				return this._kh_UpowaznienieVAT;
			}
			set
			{
				if ((this._kh_UpowaznienieVAT != value))
				{
					this.SendPropertyChanging();
					this._kh_UpowaznienieVAT = value;
					this.SendPropertyChanged("kh_UpowaznienieVAT");
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime; null stores NULL, and dates before 1753 fail on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataVAT", DbType="DateTime")]
		public System.Nullable<System.DateTime> kh_DataVAT
		{
			get
			{
				return this._kh_DataVAT;
			}
			set
			{
				if ((this._kh_DataVAT != value))
				{
					this.SendPropertyChanging();
					this._kh_DataVAT = value;
					this.SendPropertyChanged("kh_DataVAT");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no association in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_OsobaVAT", DbType="Int")]
		public System.Nullable<int> kh_OsobaVAT
		{
			get
			{
				return this._kh_OsobaVAT;
			}
			set
			{
				if ((this._kh_OsobaVAT != value))
				{
					this.SendPropertyChanging();
					this._kh_OsobaVAT = value;
					this.SendPropertyChanged("kh_OsobaVAT");
				}
			}
		}
		
		/// <summary>
		/// kh_ProcKarta, kh_ProcKredyt, kh_ProcGotowka, kh_ProcPozostalo and kh_ProcPrzelew are
		/// separate money columns. Nothing in this class ties them to each other or limits them to
		/// a range; each stores whatever decimal it receives.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ProcKarta", DbType="Money NOT NULL")]
		public decimal kh_ProcKarta
		{
			get
			{
				return this._kh_ProcKarta;
			}
			set
			{
				if ((this._kh_ProcKarta != value))
				{
					this.SendPropertyChanging();
					this._kh_ProcKarta = value;
					this.SendPropertyChanged("kh_ProcKarta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ProcKredyt", DbType="Money NOT NULL")]
		public decimal kh_ProcKredyt
		{
			get
			{
				return this._kh_ProcKredyt;
			}
			set
			{
				if ((this._kh_ProcKredyt != value))
				{
					this.SendPropertyChanging();
					this._kh_ProcKredyt = value;
					this.SendPropertyChanged("kh_ProcKredyt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ProcGotowka", DbType="Money NOT NULL")]
		public decimal kh_ProcGotowka
		{
			get
			{
				return this._kh_ProcGotowka;
			}
			set
			{
				if ((this._kh_ProcGotowka != value))
				{
					this.SendPropertyChanging();
					this._kh_ProcGotowka = value;
					this.SendPropertyChanged("kh_ProcGotowka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ProcPozostalo", DbType="Money NOT NULL")]
		public decimal kh_ProcPozostalo
		{
			get
			{
				return this._kh_ProcPozostalo;
			}
			set
			{
				if ((this._kh_ProcPozostalo != value))
				{
					this.SendPropertyChanging();
					this._kh_ProcPozostalo = value;
					this.SendPropertyChanged("kh_ProcPozostalo");
				}
			}
		}
		
		/// <summary>
		/// Nullable int; no related object is loaded or checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdKategoriaKH", DbType="Int")]
		public System.Nullable<int> kh_IdKategoriaKH
		{
			get
			{
				return this._kh_IdKategoriaKH;
			}
			set
			{
				if ((this._kh_IdKategoriaKH != value))
				{
					this.SendPropertyChanging();
					this._kh_IdKategoriaKH = value;
					this.SendPropertyChanged("kh_IdKategoriaKH");
				}
			}
		}
		
		/// <summary>
		/// Nullable int without a mapped association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdEwVATSp", DbType="Int")]
		public System.Nullable<int> kh_IdEwVATSp
		{
			get
			{
				return this._kh_IdEwVATSp;
			}
			set
			{
				if ((this._kh_IdEwVATSp != value))
				{
					this.SendPropertyChanging();
					this._kh_IdEwVATSp = value;
					this.SendPropertyChanged("kh_IdEwVATSp");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int, written as 0 unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EwVATSpMcOdliczenia", DbType="Int NOT NULL")]
		public int kh_EwVATSpMcOdliczenia
		{
			get
			{
				return this._kh_EwVATSpMcOdliczenia;
			}
			set
			{
				if ((this._kh_EwVATSpMcOdliczenia != value))
				{
					this.SendPropertyChanging();
					this._kh_EwVATSpMcOdliczenia = value;
					this.SendPropertyChanged("kh_EwVATSpMcOdliczenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdEwVATSpKateg", DbType="Int")]
		public System.Nullable<int> kh_IdEwVATSpKateg
		{
			get
			{
				return this._kh_IdEwVATSpKateg;
			}
			set
			{
				if ((this._kh_IdEwVATSpKateg != value))
				{
					this.SendPropertyChanging();
					this._kh_IdEwVATSpKateg = value;
					this.SendPropertyChanged("kh_IdEwVATSpKateg");
				}
			}
		}
		
		/// <summary>
		/// Nullable int, independent of the NOT NULL ints that follow it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdEwVATZak", DbType="Int")]
		public System.Nullable<int> kh_IdEwVATZak
		{
			get
			{
				return this._kh_IdEwVATZak;
			}
			set
			{
				if ((this._kh_IdEwVATZak != value))
				{
					this.SendPropertyChanging();
					this._kh_IdEwVATZak = value;
					this.SendPropertyChanged("kh_IdEwVATZak");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int; the setter accepts any int value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EwVATZakRodzaj", DbType="Int NOT NULL")]
		public int kh_EwVATZakRodzaj
		{
			get
			{
				return this._kh_EwVATZakRodzaj;
			}
			set
			{
				if ((this._kh_EwVATZakRodzaj != value))
				{
					this.SendPropertyChanging();
					this._kh_EwVATZakRodzaj = value;
					this.SendPropertyChanged("kh_EwVATZakRodzaj");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int with no validation in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EwVATZakSposobOdliczenia", DbType="Int NOT NULL")]
		public int kh_EwVATZakSposobOdliczenia
		{
			get
			{
				return this._kh_EwVATZakSposobOdliczenia;
			}
			set
			{
				if ((this._kh_EwVATZakSposobOdliczenia != value))
				{
					this.SendPropertyChanging();
					this._kh_EwVATZakSposobOdliczenia = value;
					this.SendPropertyChanged("kh_EwVATZakSposobOdliczenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EwVATZakMcOdliczenia", DbType="Int NOT NULL")]
		public int kh_EwVATZakMcOdliczenia
		{
			get
			{
				return this._kh_EwVATZakMcOdliczenia;
			}
			set
			{
				if ((this._kh_EwVATZakMcOdliczenia != value))
				{
					this.SendPropertyChanging();
					this._kh_EwVATZakMcOdliczenia = value;
					this.SendPropertyChanged("kh_EwVATZakMcOdliczenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdEwVATZakKateg", DbType="Int")]
		public System.Nullable<int> kh_IdEwVATZakKateg
		{
			get
			{
				return this._kh_IdEwVATZakKateg;
			}
			set
			{
				if ((this._kh_IdEwVATZakKateg != value))
				{
					this.SendPropertyChanging();
					this._kh_IdEwVATZakKateg = value;
					this.SendPropertyChanged("kh_IdEwVATZakKateg");
				}
			}
		}
		
		/// <summary>
		/// Nullable int. It is stored independently of kh_IdRachKategRozchod below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdRachKategPrzychod", DbType="Int")]
		public System.Nullable<int> kh_IdRachKategPrzychod
		{
			get
			{
				return this._kh_IdRachKategPrzychod;
			}
			set
			{
				if ((this._kh_IdRachKategPrzychod != value))
				{
					this.SendPropertyChanging();
					this._kh_IdRachKategPrzychod = value;
					this.SendPropertyChanged("kh_IdRachKategPrzychod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdRachKategRozchod", DbType="Int")]
		public System.Nullable<int> kh_IdRachKategRozchod
		{
			get
			{
				return this._kh_IdRachKategRozchod;
			}
			set
			{
				if ((this._kh_IdRachKategRozchod != value))
				{
					this.SendPropertyChanging();
					this._kh_IdRachKategRozchod = value;
					this.SendPropertyChanged("kh_IdRachKategRozchod");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int, 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_TransakcjaVATSp", DbType="Int NOT NULL")]
		public int kh_TransakcjaVATSp
		{
			get
			{
				return this._kh_TransakcjaVATSp;
			}
			set
			{
				if ((this._kh_TransakcjaVATSp != value))
				{
					this.SendPropertyChanging();
					this._kh_TransakcjaVATSp = value;
					this.SendPropertyChanged("kh_TransakcjaVATSp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_TransakcjaVATZak", DbType="Int NOT NULL")]
		public int kh_TransakcjaVATZak
		{
			get
			{
				return this._kh_TransakcjaVATZak;
			}
			set
			{
				if ((this._kh_TransakcjaVATZak != value))
				{
					this.SendPropertyChanging();
					this._kh_TransakcjaVATZak = value;
					this.SendPropertyChanged("kh_TransakcjaVATZak");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, false by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_PodVATZarejestrowanyWUE", DbType="Bit NOT NULL")]
		public bool kh_PodVATZarejestrowanyWUE
		{
			get
			{
				return this._kh_PodVATZarejestrowanyWUE;
			}
			set
			{
				if ((this._kh_PodVATZarejestrowanyWUE != value))
				{
					this.SendPropertyChanging();
					this._kh_PodVATZarejestrowanyWUE = value;
					this.SendPropertyChanged("kh_PodVATZarejestrowanyWUE");
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime with the same SQL datetime range limit as the other dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataWaznosciVAT", DbType="DateTime")]
		public System.Nullable<System.DateTime> kh_DataWaznosciVAT
		{
			get
			{
				return this._kh_DataWaznosciVAT;
			}
			set
			{
				if ((this._kh_DataWaznosciVAT != value))
				{
					this.SendPropertyChanging();
					this._kh_DataWaznosciVAT = value;
					this.SendPropertyChanged("kh_DataWaznosciVAT");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) NOT NULL free text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_OpisOperacji", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string kh_OpisOperacji
		{
			get
			{
				return this._kh_OpisOperacji;
			}
			set
			{
				if ((this._kh_OpisOperacji != value))
				{
					this.SendPropertyChanging();
					this._kh_OpisOperacji = value;
					this.SendPropertyChanged("kh_OpisOperacji");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, independent of the percentage columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_PlatPrzelew", DbType="Bit NOT NULL")]
		public bool kh_PlatPrzelew
		{
			get
			{
				return this._kh_PlatPrzelew;
			}
			set
			{
				if ((this._kh_PlatPrzelew != value))
				{
					this.SendPropertyChanging();
					this._kh_PlatPrzelew = value;
					this.SendPropertyChanged("kh_PlatPrzelew");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_GaduGadu", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string kh_GaduGadu
		{
			get
			{
				return this._kh_GaduGadu;
			}
			set
			{
				if ((this._kh_GaduGadu != value))
				{
					this.SendPropertyChanging();
					this._kh_GaduGadu = value;
					this.SendPropertyChanged("kh_GaduGadu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Skype", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string kh_Skype
		{
			get
			{
				return this._kh_Skype;
			}
			set
			{
				if ((this._kh_Skype != value))
				{
					this.SendPropertyChanging();
					this._kh_Skype = value;
					this.SendPropertyChanged("kh_Skype");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Powitanie", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string kh_Powitanie
		{
			get
			{
				return this._kh_Powitanie;
			}
			set
			{
				if ((this._kh_Powitanie != value))
				{
					this.SendPropertyChanging();
					this._kh_Powitanie = value;
					this.SendPropertyChanged("kh_Powitanie");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_AdresDostawy", DbType="Bit NOT NULL")]
		public bool kh_AdresDostawy
		{
			get
			{
				return this._kh_AdresDostawy;
			}
			set
			{
				if ((this._kh_AdresDostawy != value))
				{
					this.SendPropertyChanging();
					this._kh_AdresDostawy = value;
					this.SendPropertyChanged("kh_AdresDostawy");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no association in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdRodzajKontaktu", DbType="Int")]
		public System.Nullable<int> kh_IdRodzajKontaktu
		{
			get
			{
				return this._kh_IdRodzajKontaktu;
			}
			set
			{
				if ((this._kh_IdRodzajKontaktu != value))
				{
					this.SendPropertyChanging();
					this._kh_IdRodzajKontaktu = value;
					this.SendPropertyChanged("kh_IdRodzajKontaktu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdPozyskany", DbType="Int")]
		public System.Nullable<int> kh_IdPozyskany
		{
			get
			{
				return this._kh_IdPozyskany;
			}
			set
			{
				if ((this._kh_IdPozyskany != value))
				{
					this.SendPropertyChanging();
					this._kh_IdPozyskany = value;
					this.SendPropertyChanged("kh_IdPozyskany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdBranza", DbType="Int")]
		public System.Nullable<int> kh_IdBranza
		{
			get
			{
				return this._kh_IdBranza;
			}
			set
			{
				if ((this._kh_IdBranza != value))
				{
					this.SendPropertyChanging();
					this._kh_IdBranza = value;
					this.SendPropertyChanged("kh_IdBranza");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdRegion", DbType="Int")]
		public System.Nullable<int> kh_IdRegion
		{
			get
			{
				return this._kh_IdRegion;
			}
			set
			{
				if ((this._kh_IdRegion != value))
				{
					this.SendPropertyChanging();
					this._kh_IdRegion = value;
					this.SendPropertyChanged("kh_IdRegion");
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null and 0 are stored as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_LiczbaPrac", DbType="Int")]
		public System.Nullable<int> kh_LiczbaPrac
		{
			get
			{
				return this._kh_LiczbaPrac;
			}
			set
			{
				if ((this._kh_LiczbaPrac != value))
				{
					this.SendPropertyChanging();
					this._kh_LiczbaPrac = value;
					this.SendPropertyChanged("kh_LiczbaPrac");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no mapped relation here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdOpiekun", DbType="Int")]
		public System.Nullable<int> kh_IdOpiekun
		{
			get
			{
				return this._kh_IdOpiekun;
			}
			set
			{
				if ((this._kh_IdOpiekun != value))
				{
					this.SendPropertyChanging();
					this._kh_IdOpiekun = value;
					this.SendPropertyChanged("kh_IdOpiekun");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) NOT NULL. It is stored separately from kh_Nazwisko; this class never joins
		/// or derives either value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Imie", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string kh_Imie
		{
			get
			{
				return this._kh_Imie;
			}
			set
			{
				if ((this._kh_Imie != value))
				{
					this.SendPropertyChanging();
					this._kh_Imie = value;
					this.SendPropertyChanged("kh_Imie");
				}
			}
		}
		
		/// <summary>
		/// VarChar(51) NOT NULL, held exactly as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Nazwisko", DbType="VarChar(51) NOT NULL", CanBeNull=false)]
		public string kh_Nazwisko
		{
			get
			{
				return this._kh_Nazwisko;
			}
			set
			{
				if ((this._kh_Nazwisko != value))
				{
					this.SendPropertyChanging();
					this._kh_Nazwisko = value;
					this.SendPropertyChanged("kh_Nazwisko");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, false by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_CRM", DbType="Bit NOT NULL")]
		public bool kh_CRM
		{
			get
			{
				return this._kh_CRM;
			}
			set
			{
				if ((this._kh_CRM != value))
				{
					this.SendPropertyChanging();
					this._kh_CRM = value;
					this.SendPropertyChanged("kh_CRM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Potencjalny", DbType="Bit NOT NULL")]
		public bool kh_Potencjalny
		{
			get
			{
				return this._kh_Potencjalny;
			}
			set
			{
				if ((this._kh_Potencjalny != value))
				{
					this.SendPropertyChanging();
					this._kh_Potencjalny = value;
					this.SendPropertyChanged("kh_Potencjalny");
				}
			}
		}
		
		/// <summary>
		/// kh_IdDodal, kh_IdZmienil, kh_DataDodania and kh_DataZmiany are nullable, and nothing in
		/// this class fills them in on insert or update. They hold only what a caller assigns, or
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdDodal", DbType="Int")]
		public System.Nullable<int> kh_IdDodal
		{
			get
			{
				return this._kh_IdDodal;
			}
			set
			{
				if ((this._kh_IdDodal != value))
				{
					this.SendPropertyChanging();
					this._kh_IdDodal = value;
					this.SendPropertyChanged("kh_IdDodal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdZmienil", DbType="Int")]
		public System.Nullable<int> kh_IdZmienil
		{
			get
			{
				return this._kh_IdZmienil;
			}
			set
			{
				if ((this._kh_IdZmienil != value))
				{
					this.SendPropertyChanging();
					this._kh_IdZmienil = value;
					this.SendPropertyChanged("kh_IdZmienil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataDodania", DbType="DateTime")]
		public System.Nullable<System.DateTime> kh_DataDodania
		{
			get
			{
				return this._kh_DataDodania;
			}
			set
			{
				if ((this._kh_DataDodania != value))
				{
					this.SendPropertyChanging();
					this._kh_DataDodania = value;
					this.SendPropertyChanged("kh_DataDodania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataZmiany", DbType="DateTime")]
		public System.Nullable<System.DateTime> kh_DataZmiany
		{
			get
			{
				return this._kh_DataZmiany;
			}
			set
			{
				if ((this._kh_DataZmiany != value))
				{
					this.SendPropertyChanging();
					this._kh_DataZmiany = value;
					this.SendPropertyChanged("kh_DataZmiany");
				}
			}
		}
		
		/// <summary>
		/// Money NOT NULL, with the same decimal equality and four-place scale as the other money
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ProcPrzelew", DbType="Money NOT NULL")]
		public decimal kh_ProcPrzelew
		{
			get
			{
				return this._kh_ProcPrzelew;
			}
			set
			{
				if ((this._kh_ProcPrzelew != value))
				{
					this.SendPropertyChanging();
					this._kh_ProcPrzelew = value;
					this.SendPropertyChanged("kh_ProcPrzelew");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataOkolicznosciowa", DbType="DateTime")]
		public System.Nullable<System.DateTime> kh_DataOkolicznosciowa
		{
			get
			{
				return this._kh_DataOkolicznosciowa;
			}
			set
			{
				if ((this._kh_DataOkolicznosciowa != value))
				{
					this.SendPropertyChanging();
					this._kh_DataOkolicznosciowa = value;
					this.SendPropertyChanged("kh_DataOkolicznosciowa");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Osoba", DbType="Bit NOT NULL")]
		public bool kh_Osoba
		{
			get
			{
				return this._kh_Osoba;
			}
			set
			{
				if ((this._kh_Osoba != value))
				{
					this.SendPropertyChanging();
					this._kh_Osoba = value;
					this.SendPropertyChanged("kh_Osoba");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no association here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdRachunkuWirtualnego", DbType="Int")]
		public System.Nullable<int> kh_IdRachunkuWirtualnego
		{
			get
			{
				return this._kh_IdRachunkuWirtualnego;
			}
			set
			{
				if ((this._kh_IdRachunkuWirtualnego != value))
				{
					this.SendPropertyChanging();
					this._kh_IdRachunkuWirtualnego = value;
					this.SendPropertyChanged("kh_IdRachunkuWirtualnego");
				}
			}
		}
		
		/// <summary>
		/// Unlike most string columns in this class, this VarChar(255) is not NOT NULL and keeps
		/// CanBeNull at its default, so null is a legal value and is stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_KRS", DbType="VarChar(255)")]
		public string kh_KRS
		{
			get
			{
				return this._kh_KRS;
			}
			set
			{
				if ((this._kh_KRS != value))
				{
					this.SendPropertyChanging();
					this._kh_KRS = value;
					this.SendPropertyChanged("kh_KRS");
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(50); null is accepted and stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Domena", DbType="VarChar(50)")]
		public string kh_Domena
		{
			get
			{
				return this._kh_Domena;
			}
			set
			{
				if ((this._kh_Domena != value))
				{
					this.SendPropertyChanging();
					this._kh_Domena = value;
					this.SendPropertyChanged("kh_Domena");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int, 0 by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Akcyza", DbType="Int NOT NULL")]
		public int kh_Akcyza
		{
			get
			{
				return this._kh_Akcyza;
			}
			set
			{
				if ((this._kh_Akcyza != value))
				{
					this.SendPropertyChanging();
					this._kh_Akcyza = value;
					this.SendPropertyChanged("kh_Akcyza");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, stored independently of the nullable date that follows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EFakturyZgoda", DbType="Bit NOT NULL")]
		public bool kh_EFakturyZgoda
		{
			get
			{
				return this._kh_EFakturyZgoda;
			}
			set
			{
				if ((this._kh_EFakturyZgoda != value))
				{
					this.SendPropertyChanging();
					this._kh_EFakturyZgoda = value;
					this.SendPropertyChanged("kh_EFakturyZgoda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EFakturyData", DbType="DateTime")]
		public System.Nullable<System.DateTime> kh_EFakturyData
		{
			get
			{
				return this._kh_EFakturyData;
			}
			set
			{
				if ((this._kh_EFakturyData != value))
				{
					this.SendPropertyChanging();
					this._kh_EFakturyData = value;
					this.SendPropertyChanged("kh_EFakturyData");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_MetodaKasowa", DbType="Bit NOT NULL")]
		public bool kh_MetodaKasowa
		{
			get
			{
				return this._kh_MetodaKasowa;
			}
			set
			{
				if ((this._kh_MetodaKasowa != value))
				{
					this.SendPropertyChanging();
					this._kh_MetodaKasowa = value;
					this.SendPropertyChanged("kh_MetodaKasowa");
				}
			}
		}
		
		/// <summary>
		/// The only NVarChar column: nullable Unicode text of up to 256 characters. The VarChar
		/// columns hold non-Unicode text in the column's code page, so characters outside it may
		/// not survive there, while they are kept here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Lokalizacja", DbType="NVarChar(256)")]
		public string kh_Lokalizacja
		{
			get
			{
				return this._kh_Lokalizacja;
			}
			set
			{
				if ((this._kh_Lokalizacja != value))
				{
					this.SendPropertyChanging();
					this._kh_Lokalizacja = value;
					this.SendPropertyChanged("kh_Lokalizacja");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int, independent of kh_Akcyza; nothing here keeps the two consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_StatusAkcyza", DbType="Int NOT NULL")]
		public int kh_StatusAkcyza
		{
			get
			{
				return this._kh_StatusAkcyza;
			}
			set
			{
				if ((this._kh_StatusAkcyza != value))
				{
					this.SendPropertyChanging();
					this._kh_StatusAkcyza = value;
					this.SendPropertyChanged("kh_StatusAkcyza");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, false by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_CzynnyPodatnikVAT", DbType="Bit NOT NULL")]
		public bool kh_CzynnyPodatnikVAT
		{
			get
			{
				return this._kh_CzynnyPodatnikVAT;
			}
			set
			{
				if ((this._kh_CzynnyPodatnikVAT != value))
				{
					this.SendPropertyChanging();
					this._kh_CzynnyPodatnikVAT = value;
					this.SendPropertyChanged("kh_CzynnyPodatnikVAT");
				}
			}
		}
		
		/// <summary>
		/// Nullable bit with three states: null, false and true. Null and false are different
		/// values to the comparison, so switching between them raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_KorygowanieKUP", DbType="Bit")]
		public System.Nullable<bool> kh_KorygowanieKUP
		{
			get
			{
				return this._kh_KorygowanieKUP;
			}
			set
			{
				if ((this._kh_KorygowanieKUP != value))
				{
					this.SendPropertyChanging();
					this._kh_KorygowanieKUP = value;
					this.SendPropertyChanged("kh_KorygowanieKUP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_KorygowanieVATSp", DbType="Bit")]
		public System.Nullable<bool> kh_KorygowanieVATSp
		{
			get
			{
				return this._kh_KorygowanieVATSp;
			}
			set
			{
				if ((this._kh_KorygowanieVATSp != value))
				{
					this.SendPropertyChanging();
					this._kh_KorygowanieVATSp = value;
					this.SendPropertyChanged("kh_KorygowanieVATSp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_KorygowanieVATZak", DbType="Bit")]
		public System.Nullable<bool> kh_KorygowanieVATZak
		{
			get
			{
				return this._kh_KorygowanieVATZak;
			}
			set
			{
				if ((this._kh_KorygowanieVATZak != value))
				{
					this.SendPropertyChanging();
					this._kh_KorygowanieVATZak = value;
					this.SendPropertyChanged("kh_KorygowanieVATZak");
				}
			}
		}
		
		/// <summary>
		/// kh_WzwIdFS through kh_WzwIdZKZAL are NOT NULL ints with no association in this class. A
		/// new object writes 0 for each unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_WzwIdFS", DbType="Int NOT NULL")]
		public int kh_WzwIdFS
		{
			get
			{
				return this._kh_WzwIdFS;
			}
			set
			{
				if ((this._kh_WzwIdFS != value))
				{
					this.SendPropertyChanging();
					this._kh_WzwIdFS = value;
					this.SendPropertyChanged("kh_WzwIdFS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_WzwIdWZ", DbType="Int NOT NULL")]
		public int kh_WzwIdWZ
		{
			get
			{
				return this._kh_WzwIdWZ;
			}
			set
			{
				if ((this._kh_WzwIdWZ != value))
				{
					this.SendPropertyChanging();
					this._kh_WzwIdWZ = value;
					this.SendPropertyChanged("kh_WzwIdWZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_WzwIdWZVAT", DbType="Int NOT NULL")]
		public int kh_WzwIdWZVAT
		{
			get
			{
				return this._kh_WzwIdWZVAT;
			}
			set
			{
				if ((this._kh_WzwIdWZVAT != value))
				{
					this.SendPropertyChanging();
					this._kh_WzwIdWZVAT = value;
					this.SendPropertyChanged("kh_WzwIdWZVAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_WzwIdZK", DbType="Int NOT NULL")]
		public int kh_WzwIdZK
		{
			get
			{
				return this._kh_WzwIdZK;
			}
			set
			{
				if ((this._kh_WzwIdZK != value))
				{
					this.SendPropertyChanging();
					this._kh_WzwIdZK = value;
					this.SendPropertyChanged("kh_WzwIdZK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_WzwIdZKZAL", DbType="Int NOT NULL")]
		public int kh_WzwIdZKZAL
		{
			get
			{
				return this._kh_WzwIdZKZAL;
			}
			set
			{
				if ((this._kh_WzwIdZKZAL != value))
				{
					this.SendPropertyChanging();
					this._kh_WzwIdZKZAL = value;
					this.SendPropertyChanged("kh_WzwIdZKZAL");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ZgodaNewsletterVendero", DbType="Bit NOT NULL")]
		public bool kh_ZgodaNewsletterVendero
		{
			get
			{
				return this._kh_ZgodaNewsletterVendero;
			}
			set
			{
				if ((this._kh_ZgodaNewsletterVendero != value))
				{
					this.SendPropertyChanging();
					this._kh_ZgodaNewsletterVendero = value;
					this.SendPropertyChanged("kh_ZgodaNewsletterVendero");
				}
			}
		}
		
		/// <summary>
		/// Products whose tw_IdPodstDostawca equals this kh_Id. On an object tracked by a
		/// DataContext with deferred loading, the set is filled from the database when first used.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_tw__Towar", Storage="_tw__Towars", ThisKey="kh_Id", OtherKey="tw_IdPodstDostawca")]
		public EntitySet<tw__Towar> tw__Towars
		{
			get
			{
				return this._tw__Towars;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than the set
				// object itself. The attach and detach callbacks created in the constructor
				// therefore stay in place.
				this._tw__Towars.Assign(value);
			}
		}
		
		/// <summary>
		/// A second link to tw__Towar through a different key, tw_IdProducenta. A product can be in
		/// one row's tw__Towars and another row's tw__Towars1 at the same time.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_tw__Towar1", Storage="_tw__Towars1", ThisKey="kh_Id", OtherKey="tw_IdProducenta")]
		public EntitySet<tw__Towar> tw__Towars1
		{
			get
			{
				return this._tw__Towars1;
			}
			set
			{
				this._tw__Towars1.Assign(value);
			}
		}
		
		/// <summary>
		/// Children in the self association: rows whose kh_IdOdbiorca equals this kh_Id. It shares
		/// its Name with the kh__Kontrahent1 association below, which pairs the two as ends of one
		/// relation.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_kh__Kontrahent", Storage="_kh__Kontrahents", ThisKey="kh_Id", OtherKey="kh_IdOdbiorca")]
		public EntitySet<kh__Kontrahent> kh__Kontrahents
		{
			get
			{
				return this._kh__Kontrahents;
			}
			set
			{
				this._kh__Kontrahents.Assign(value);
			}
		}
		
		/// <summary>
		/// The foreign-key end of the self association, with ThisKey kh_IdOdbiorca and OtherKey
		/// kh_Id. Setting it moves this row between parents' kh__Kontrahents sets and rewrites
		/// kh_IdOdbiorca.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_kh__Kontrahent", Storage="_kh__Kontrahent1", ThisKey="kh_IdOdbiorca", OtherKey="kh_Id", IsForeignKey=true)]
		public kh__Kontrahent kh__Kontrahent1
		{
			get
			{
				// Reading Entity may load the referenced row through the DataContext if it has not
				// been loaded yet.
				return this._kh__Kontrahent1.Entity;
			}
			set
			{
				// Reading the current reference first may trigger that same load, so the previous
				// parent is known before it is replaced.
				kh__Kontrahent previousValue = this._kh__Kontrahent1.Entity;
				// The body runs when the object differs, or when the reference has never been
				// loaded or assigned. In the second case even assigning null marks the reference
				// as assigned, after which the kh_IdOdbiorca setter refuses direct changes.
				if (((previousValue != value) 
							|| (this._kh__Kontrahent1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's set. Removal
						// runs that set's detach callback, which sets this property to null again.
						// Because the entity is already null and the reference counts as assigned,
						// that nested call does nothing instead of recursing.
						this._kh__Kontrahent1.Entity = null;
						previousValue.kh__Kontrahents.Remove(this);
					}
					// The new value is stored before joining the new parent's set, for the same
					// reason. Add runs attach_kh__Kontrahents, which assigns this property to
					// value again, and that nested call finds the value already in place and
					// returns.
					this._kh__Kontrahent1.Entity = value;
					if ((value != null))
					{
						value.kh__Kontrahents.Add(this);
						// Writes the field, not the kh_IdOdbiorca property, so the foreign-key
						// guard is not hit and no separate kh_IdOdbiorca event is raised. The key
						// is copied as it stands now: for a parent with kh_Id 42, this row's
						// kh_IdOdbiorca becomes 42.
						this._kh_IdOdbiorca = value.kh_Id;
					}
					else
					{
						// A null reference means no parent, so the key becomes null too.
						this._kh_IdOdbiorca = default(Nullable<int>);
					}
					// Only this association's name is announced, even though kh_IdOdbiorca changed
					// as well.
					this.SendPropertyChanged("kh__Kontrahent1");
				}
			}
		}
		
		/// <summary>
		/// Raised with an empty property name before any mapped value or association of this object
		/// changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The method is virtual, so a derived class can override it. The null check skips raising
		/// the event when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
   			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments on each call, carrying the property name, unlike the shared
		/// empty arguments used by SendPropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
   			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a product is added to tw__Towars. It marks this object as changing, then sets
		/// the product's kh__Kontrahent reference to this object, so that side agrees with the set.
		/// </summary>
		private void attach_tw__Towars(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.kh__Kontrahent = this;
		}
		
		/// <summary>
		/// Runs when a product is removed from tw__Towars, and clears the product's kh__Kontrahent
		/// reference.
		/// </summary>
		private void detach_tw__Towars(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.kh__Kontrahent = null;
		}
		
		/// <summary>
		/// Runs when a product is added to tw__Towars1, and points the product's kh__Kontrahent1
		/// reference at this object.
		/// </summary>
		private void attach_tw__Towars1(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.kh__Kontrahent1 = this;
		}
		
		/// <summary>
		/// Runs when a product is removed from tw__Towars1, and sets the product's kh__Kontrahent1
		/// to null.
		/// </summary>
		private void detach_tw__Towars1(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.kh__Kontrahent1 = null;
		}
		
		/// <summary>
		/// Runs when a row is added to kh__Kontrahents. Setting the child's kh__Kontrahent1 goes
		/// through the setter above: the child leaves any earlier parent's set, refers to this
		/// object and takes this kh_Id as its kh_IdOdbiorca. If this object's kh_Id is 7, adding a
		/// child leaves the child's kh_IdOdbiorca at 7.
		/// </summary>
		private void attach_kh__Kontrahents(kh__Kontrahent entity)
		{
			this.SendPropertyChanging();
			entity.kh__Kontrahent1 = this;
		}
		
		/// <summary>
		/// Runs when a row is removed from kh__Kontrahents. Clearing the child's reference runs the
		/// same setter with null, which sets the child's kh_IdOdbiorca to null; the child object
		/// itself remains, now without a parent.
		/// </summary>
		private void detach_kh__Kontrahents(kh__Kontrahent entity)
		{
			this.SendPropertyChanging();
			entity.kh__Kontrahent1 = null;
		}
	}
}
