/*
 * Maps a row of the FlagiWlasne table for LINQ to SQL and holds its one-to-many link to the
 * Podmioty rows whose Podmiot_FlagaWlasna_Id matches Id. The Podmioties set is built in the
 * constructor with attach and detach callbacks, so adding a Podmioty to it sets that entity's
 * FlagiWlasne to this object, and removing one clears it. Scalar setters compare first and only
 * then raise PropertyChanging, write the field and raise PropertyChanged. Conflict detection rests
 * on the TimeStamp version column, because each other column opts out of update checks.
 */
namespace i_CaldeFen {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="ModelDanychContainer.FlagiWlasne")]
	public class FlagiWlasne : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Nazwa;
		
		private bool _AutomatyczneNadawanie;
		
		private string _Opis;
		
		private string _Kolor;

		private byte _Ksztalt;

		private System.Nullable<byte> _Domena;
		
		private bool _SzybkaFlaga;
		
		private bool _ZawszeWidoczna;
		
		private global::System.Data.Linq.Binary _TimeStamp;
		
		private EntitySet<Podmioty> _Podmioties;
		
		public FlagiWlasne() {
			// The set is created in the constructor so its callbacks are in place before any load
			// or Assign touches it.
			this._Podmioties = new EntitySet<Podmioty>(new Action<Podmioty>(this.attach_Podmioties), new Action<Podmioty>(this.detach_Podmioties));
		}
		
		/// <summary>
		/// The database generates the identity, and AutoSync.OnInsert copies it back into Id after
		/// the insert is submitted, so a new, unsaved instance holds only the int default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// It is mapped with CanBeNull=false and NOT NULL, so a name of at most 64 characters must
		/// be set before the row is submitted.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutomatyczneNadawanie", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AutomatyczneNadawanie {
			get {
				return this._AutomatyczneNadawanie;
			}
			set {
				if ((this._AutomatyczneNadawanie != value)) {
					this.SendPropertyChanging();
					this._AutomatyczneNadawanie = value;
					this.SendPropertyChanged("AutomatyczneNadawanie");
				}
			}
		}
		
		/// <summary>
		/// Opis is the only nullable text column here and holds up to 512 characters.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolor", DbType="NVarChar(64) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Kolor {
			get {
				return this._Kolor;
			}
			set {
				if ((this._Kolor != value)) {
					this.SendPropertyChanging();
					this._Kolor = value;
					this.SendPropertyChanged("Kolor");
				}
			}
		}
		
		/// <summary>
		/// A byte maps to TinyInt, so the value is limited to the range 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ksztalt", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte Ksztalt {
			get {
				return this._Ksztalt;
			}
			set {
				if ((this._Ksztalt != value)) {
					this.SendPropertyChanging();
					this._Ksztalt = value;
					this.SendPropertyChanged("Ksztalt");
				}
			}
		}
		
		/// <summary>
		/// Uses nullable comparison. Setting null when the value is already null is not a change
		/// and raises nothing, while null to 0 is a change and raises both notices.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Domena", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> Domena {
			get {
				return this._Domena;
			}
			set {
				if ((this._Domena != value)) {
					this.SendPropertyChanging();
					this._Domena = value;
					this.SendPropertyChanged("Domena");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SzybkaFlaga", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SzybkaFlaga {
			get {
				return this._SzybkaFlaga;
			}
			set {
				if ((this._SzybkaFlaga != value)) {
					this.SendPropertyChanging();
					this._SzybkaFlaga = value;
					this.SendPropertyChanged("SzybkaFlaga");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZawszeWidoczna", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ZawszeWidoczna {
			get {
				return this._ZawszeWidoczna;
			}
			set {
				if ((this._ZawszeWidoczna != value)) {
					this.SendPropertyChanging();
					this._ZawszeWidoczna = value;
					this.SendPropertyChanged("ZawszeWidoczna");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes this rowversion the value LINQ to SQL compares when it updates or
		/// deletes the row. AutoSync.Always reads it back after each insert and update.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FlagiWlasne_Podmioty", Storage="_Podmioties", ThisKey="Id", OtherKey="Podmiot_FlagaWlasna_Id")]
		public EntitySet<Podmioty> Podmioties {
			get {
				return this._Podmioties;
			}
			set {
				// Assign replaces the contents of the existing set instead of swapping the set
				// object, so the attach and detach callbacks stay wired.
				this._Podmioties.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared args, which name no single property, so listeners learn that this
		/// entity is about to change but not which member.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when an entity joins it. It raises PropertyChanging on this
		/// flag, then points the entity's FlagiWlasne back at this object.
		/// </summary>
		private void attach_Podmioties(Podmioty entity) {
			this.SendPropertyChanging();
			entity.FlagiWlasne = this;
		}
		
		/// <summary>
		/// Counterpart of attach_Podmioties: when an entity leaves the set, this clears its
		/// FlagiWlasne reference.
		/// </summary>
		private void detach_Podmioties(Podmioty entity) {
			this.SendPropertyChanging();
			entity.FlagiWlasne = null;
		}
	}
}
