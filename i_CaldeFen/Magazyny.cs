/*
 * Maps a row of the Magazyny table for LINQ to SQL as a flat set of columns: text fields, four Bit
 * NOT NULL flags, the POS-related settings, a rowversion stamp and three *_Id values. The class
 * has no EntityRef or EntitySet members. As a result, Adres_Id, Waluta_Id and Naglowek_Id are
 * plain values, with no object reference to keep in step and no guard on changing them. Each
 * setter returns early on an equal value. Otherwise it raises PropertyChanging, stores the value
 * and raises PropertyChanged with its own property name.
 */
namespace i_CaldeFen {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="ModelDanychContainer.Magazyny")]
	public class Magazyny : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by all Magazyny instances and reused for every PropertyChanging notice, which
		/// avoids one allocation per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Nazwa;
		
		private string _Symbol;
		
		private string _Opis;
		
		private bool _MagazynPrzyjec;
		
		private bool _MagazynWydan;
		
		private bool _MagazynProdukcji;
		
		private bool _MagazynGlowny;
		
		private System.Nullable<System.Guid> _FunkcjaWyboruPrzychodow;
		
		private System.Nullable<bool> _UwzgledniajTerminWaznosci;
		
		private bool _POS;
		
		private System.Nullable<System.Guid> _IdentyfikatorPOS;
		
		private string _AdresPOS;
		
		private string _NazwaPOS;
		
		private global::System.Data.Linq.Binary _TimeStamp;
		
		private System.Nullable<int> _Adres_Id;
		
		private System.Guid _Waluta_Id;
		
		private System.Nullable<int> _Naglowek_Id;
		
		/// <summary>
		/// Nothing needs initializing, because there are no association fields to build.
		/// </summary>
		public Magazyny() {
		}
		
		/// <summary>
		/// The database generates the identity, and AutoSync.OnInsert reads the generated value
		/// back into Id once the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				// An equal value returns at once, so assigning the same Id again raises no notices
				// at all.
				if ((this._Id != value)) {
					// Raised before the write so a listener can still see the old value.
					// PropertyChanged follows only after the new value is stored.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// It is mapped as NOT NULL with CanBeNull=false, so it needs a non-null string of at most
		/// 64 characters before the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="NVarChar(64) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Nazwa {
			get {
				return this._Nazwa;
			}
			set {
				if ((this._Nazwa != value)) {
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		/// <summary>
		/// Shorter than Nazwa at 32 characters, and also NOT NULL, so it must be set before
		/// submitting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbol", DbType="NVarChar(32) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Symbol {
			get {
				return this._Symbol;
			}
			set {
				if ((this._Symbol != value)) {
					this.SendPropertyChanging();
					this._Symbol = value;
					this.SendPropertyChanged("Symbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="NVarChar(512)", UpdateCheck=UpdateCheck.Never)]
		public string Opis {
			get {
				return this._Opis;
			}
			set {
				if ((this._Opis != value)) {
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		/// <summary>
		/// This is one of the four Bit NOT NULL flags. Each is a plain bool, so a new instance
		/// starts at false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MagazynPrzyjec", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MagazynPrzyjec {
			get {
				return this._MagazynPrzyjec;
			}
			set {
				if ((this._MagazynPrzyjec != value)) {
					this.SendPropertyChanging();
					this._MagazynPrzyjec = value;
					this.SendPropertyChanged("MagazynPrzyjec");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MagazynWydan", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MagazynWydan {
			get {
				return this._MagazynWydan;
			}
			set {
				if ((this._MagazynWydan != value)) {
					this.SendPropertyChanging();
					this._MagazynWydan = value;
					this.SendPropertyChanged("MagazynWydan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MagazynProdukcji", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MagazynProdukcji {
			get {
				return this._MagazynProdukcji;
			}
			set {
				if ((this._MagazynProdukcji != value)) {
					this.SendPropertyChanging();
					this._MagazynProdukcji = value;
					this.SendPropertyChanged("MagazynProdukcji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MagazynGlowny", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MagazynGlowny {
			get {
				return this._MagazynGlowny;
			}
			set {
				if ((this._MagazynGlowny != value)) {
					this.SendPropertyChanging();
					this._MagazynGlowny = value;
					this.SendPropertyChanged("MagazynGlowny");
				}
			}
		}
		
		/// <summary>
		/// Uses nullable comparison. Null to null counts as no change, while null to any Guid, or a
		/// Guid back to null, raises both notices.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunkcjaWyboruPrzychodow", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> FunkcjaWyboruPrzychodow {
			get {
				return this._FunkcjaWyboruPrzychodow;
			}
			set {
				if ((this._FunkcjaWyboruPrzychodow != value)) {
					this.SendPropertyChanging();
					this._FunkcjaWyboruPrzychodow = value;
					this.SendPropertyChanged("FunkcjaWyboruPrzychodow");
				}
			}
		}
		
		/// <summary>
		/// A three-state value. Null, false and true all differ under the != test, so changing null
		/// to false raises both notices.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UwzgledniajTerminWaznosci", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> UwzgledniajTerminWaznosci {
			get {
				return this._UwzgledniajTerminWaznosci;
			}
			set {
				if ((this._UwzgledniajTerminWaznosci != value)) {
					this.SendPropertyChanging();
					this._UwzgledniajTerminWaznosci = value;
					this.SendPropertyChanged("UwzgledniajTerminWaznosci");
				}
			}
		}
		
		/// <summary>
		/// This flag is independent of the POS columns below. Nothing in this class ties
		/// IdentyfikatorPOS, AdresPOS or NazwaPOS to its value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POS", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool POS {
			get {
				return this._POS;
			}
			set {
				if ((this._POS != value)) {
					this.SendPropertyChanging();
					this._POS = value;
					this.SendPropertyChanged("POS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdentyfikatorPOS", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> IdentyfikatorPOS {
			get {
				return this._IdentyfikatorPOS;
			}
			set {
				if ((this._IdentyfikatorPOS != value)) {
					this.SendPropertyChanging();
					this._IdentyfikatorPOS = value;
					this.SendPropertyChanged("IdentyfikatorPOS");
				}
			}
		}
		
		/// <summary>
		/// The column stays NOT NULL whatever POS holds, so even a row with POS set to false needs
		/// a non-null string here, up to 82 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdresPOS", DbType="NVarChar(82) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string AdresPOS {
			get {
				return this._AdresPOS;
			}
			set {
				if ((this._AdresPOS != value)) {
					this.SendPropertyChanging();
					this._AdresPOS = value;
					this.SendPropertyChanged("AdresPOS");
				}
			}
		}
		
		/// <summary>
		/// Same rule as AdresPOS: a non-null string of up to 255 characters is required regardless
		/// of POS.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaPOS", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NazwaPOS {
			get {
				return this._NazwaPOS;
			}
			set {
				if ((this._NazwaPOS != value)) {
					this.SendPropertyChanging();
					this._NazwaPOS = value;
					this.SendPropertyChanged("NazwaPOS");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes this the column LINQ to SQL compares when it updates or deletes the row,
		/// and AutoSync.Always reloads it after each insert and update. UpdateCheck.Never on every
		/// other column keeps those columns out of that check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public global::System.Data.Linq.Binary TimeStamp {
			get {
				return this._TimeStamp;
			}
			set {
				if ((this._TimeStamp != value)) {
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}
		
		/// <summary>
		/// A nullable int with no matching association member. Only the column value is stored, and
		/// no object is linked or notified when it changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adres_Id", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Adres_Id {
			get {
				return this._Adres_Id;
			}
			set {
				if ((this._Adres_Id != value)) {
					this.SendPropertyChanging();
					this._Adres_Id = value;
					this.SendPropertyChanged("Adres_Id");
				}
			}
		}
		
		/// <summary>
		/// Unlike Adres_Id and Naglowek_Id, this Guid cannot hold null, which matches its NOT NULL
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Waluta_Id", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid Waluta_Id {
			get {
				return this._Waluta_Id;
			}
			set {
				if ((this._Waluta_Id != value)) {
					this.SendPropertyChanging();
					this._Waluta_Id = value;
					this.SendPropertyChanged("Waluta_Id");
				}
			}
		}
		
		/// <summary>
		/// Behaves like Adres_Id: a bare nullable key, where setting null twice raises nothing and
		/// null to a number raises both notices.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek_Id", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Naglowek_Id {
			get {
				return this._Naglowek_Id;
			}
			set {
				if ((this._Naglowek_Id != value)) {
					this.SendPropertyChanging();
					this._Naglowek_Id = value;
					this.SendPropertyChanged("Naglowek_Id");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new args object on each call, because each one carries the name of the property
		/// that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
