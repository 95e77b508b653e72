/*
 * Maps one row of the DaneAsortymentuDlaPodmiotow table to an object for LINQ to SQL. Each mapped
 * column has a private backing field and a public property whose setter raises PropertyChanging,
 * stores the value and raises PropertyChanged, so a DataContext can track edits. Podmiot_Id and
 * the Podmioty reference share the foreign key: assigning Podmioty moves this row between the
 * parents' DaneAsortymentuDlaPodmiotows collections and copies the parent's Id into the key. Once
 * Podmioty is loaded or assigned, Podmiot_Id can no longer be set directly. Concurrency checks
 * rely only on the rowversion TimeStamp, because every other column uses UpdateCheck.Never.
 */
namespace i_CaldeFen
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="ModelDanychContainer.DaneAsortymentuDlaPodmiotow")]
	public class DaneAsortymentuDlaPodmiotow : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// call, so PropertyChanging listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Symbol;

		private int? _SredniCzasDostawy;

		private byte _Rola;

		private string _Uwagi;

		private decimal? _CenaDeklarowana;
		
		private byte? _RodzajDeklarowanegoRabatu;
		
		private decimal? _RabatDeklarowany;
		
		private System.Nullable<System.DateTime> _DataAktualizacjiCeny;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private bool _IsInRecycleBin;
		
		private int? _Asortyment_Id;
		
		private int _Podmiot_Id;
		
		private int? _JakoscDostawy_Id;
		
		private int? _AsortymentDlaKtoregoDostawcaPodstawowy_Id;
		
		private System.Nullable<System.Guid> _WalutaCenyDeklarowanej_Id;
		
		/// <summary>
		/// Holds the lazily loaded or assigned parent row; its HasLoadedOrAssignedValue flag
		/// decides whether Podmiot_Id may still be written directly.
		/// </summary>
		private EntityRef<Podmioty> _Podmioty;
		
		public DaneAsortymentuDlaPodmiotow()
		{
			// Starts the reference with nothing loaded or assigned, so Podmiot_Id stays writable
			// until Podmioty is set or loaded.
			this._Podmioty = default(EntityRef<Podmioty>);
		}
		
		/// <summary>
		/// The database generates the identity value and AutoSync.OnInsert copies it back into this
		/// property after an insert, so a new row reads 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The equality check skips both events when the value is unchanged, so assigning
				// the same value does not mark the row as modified.
				if ((this._Id != value))
				{
					// PropertyChanging must fire before the field changes so that a tracker can
					// still capture the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required; NVarChar(64) limits it to 64 characters in
		/// the database, which this setter does not check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbol", DbType="NVarChar(64) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Symbol
		{
			get
			{
				return this._Symbol;
			}
			set
			{
				if ((this._Symbol != value))
				{
					this.SendPropertyChanging();
					this._Symbol = value;
					this.SendPropertyChanged("Symbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SredniCzasDostawy", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? SredniCzasDostawy
		{
			get
			{
				return this._SredniCzasDostawy;
			}
			set
			{
				if ((this._SredniCzasDostawy != value))
				{
					this.SendPropertyChanging();
					this._SredniCzasDostawy = value;
					this.SendPropertyChanged("SredniCzasDostawy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rola", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte Rola
		{
			get
			{
				return this._Rola;
			}
			set
			{
				if ((this._Rola != value))
				{
					this.SendPropertyChanging();
					this._Rola = value;
					this.SendPropertyChanged("Rola");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="NVarChar(256) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		/// Decimal(18,6) allows 6 digits after the point in the database, and null stays a valid
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaDeklarowana", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public decimal? CenaDeklarowana
		{
			get
			{
				return this._CenaDeklarowana;
			}
			set
			{
				if ((this._CenaDeklarowana != value))
				{
					this.SendPropertyChanging();
					this._CenaDeklarowana = value;
					this.SendPropertyChanged("CenaDeklarowana");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RodzajDeklarowanegoRabatu", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public byte? RodzajDeklarowanegoRabatu
		{
			get
			{
				return this._RodzajDeklarowanegoRabatu;
			}
			set
			{
				if ((this._RodzajDeklarowanegoRabatu != value))
				{
					this.SendPropertyChanging();
					this._RodzajDeklarowanegoRabatu = value;
					this.SendPropertyChanged("RodzajDeklarowanegoRabatu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RabatDeklarowany", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public decimal? RabatDeklarowany
		{
			get
			{
				return this._RabatDeklarowany;
			}
			set
			{
				if ((this._RabatDeklarowany != value))
				{
					this.SendPropertyChanging();
					this._RabatDeklarowany = value;
					this.SendPropertyChanged("RabatDeklarowany");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataAktualizacjiCeny", DbType="DateTime2", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataAktualizacjiCeny
		{
			get
			{
				return this._DataAktualizacjiCeny;
			}
			set
			{
				if ((this._DataAktualizacjiCeny != value))
				{
					this.SendPropertyChanging();
					this._DataAktualizacjiCeny = value;
					this.SendPropertyChanged("DataAktualizacjiCeny");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes this rowversion the concurrency token, and AutoSync.Always refreshes it
		/// after every insert and update, so it should not be set by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInRecycleBin", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsInRecycleBin
		{
			get
			{
				return this._IsInRecycleBin;
			}
			set
			{
				if ((this._IsInRecycleBin != value))
				{
					this.SendPropertyChanging();
					this._IsInRecycleBin = value;
					this.SendPropertyChanged("IsInRecycleBin");
				}
			}
		}
		
		/// <summary>
		/// This is a plain column with no reference object behind it, so unlike Podmiot_Id it can
		/// be set at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Asortyment_Id", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? Asortyment_Id
		{
			get
			{
				return this._Asortyment_Id;
			}
			set
			{
				if ((this._Asortyment_Id != value))
				{
					this.SendPropertyChanging();
					this._Asortyment_Id = value;
					this.SendPropertyChanged("Asortyment_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot_Id", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Podmiot_Id
		{
			get
			{
				return this._Podmiot_Id;
			}
			set
			{
				if ((this._Podmiot_Id != value))
				{
					// Once the parent is loaded or assigned, the key must change through Podmioty,
					// so the key and the reference cannot disagree.
					if (this._Podmioty.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Podmiot_Id = value;
					this.SendPropertyChanged("Podmiot_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JakoscDostawy_Id", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? JakoscDostawy_Id
		{
			get
			{
				return this._JakoscDostawy_Id;
			}
			set
			{
				if ((this._JakoscDostawy_Id != value))
				{
					this.SendPropertyChanging();
					this._JakoscDostawy_Id = value;
					this.SendPropertyChanged("JakoscDostawy_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AsortymentDlaKtoregoDostawcaPodstawowy_Id", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? AsortymentDlaKtoregoDostawcaPodstawowy_Id
		{
			get
			{
				return this._AsortymentDlaKtoregoDostawcaPodstawowy_Id;
			}
			set
			{
				if ((this._AsortymentDlaKtoregoDostawcaPodstawowy_Id != value))
				{
					this.SendPropertyChanging();
					this._AsortymentDlaKtoregoDostawcaPodstawowy_Id = value;
					this.SendPropertyChanged("AsortymentDlaKtoregoDostawcaPodstawowy_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WalutaCenyDeklarowanej_Id", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> WalutaCenyDeklarowanej_Id
		{
			get
			{
				return this._WalutaCenyDeklarowanej_Id;
			}
			set
			{
				if ((this._WalutaCenyDeklarowanej_Id != value))
				{
					this.SendPropertyChanging();
					this._WalutaCenyDeklarowanej_Id = value;
					this.SendPropertyChanged("WalutaCenyDeklarowanej_Id");
				}
			}
		}
		
		/// <summary>
		/// Links Podmiot_Id on this row to Id on Podmioty; the setter keeps both ends of the
		/// relation consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Podmioty_DaneAsortymentuDlaPodmiotow", Storage="_Podmioty", ThisKey="Podmiot_Id", OtherKey="Id", IsForeignKey=true)]
		public Podmioty Podmioty
		{
			get
			{
				return this._Podmioty.Entity;
			}
			set
			{
				Podmioty previousValue = this._Podmioty.Entity;
				// The setter also runs when nothing has been loaded yet, so assigning null to an
				// unloaded reference still marks it as assigned.
				if (((previousValue != value) 
							|| (this._Podmioty.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old parent means a call
						// back into this setter during removal sees no previous parent and takes
						// no second removal branch.
						this._Podmioty.Entity = null;
						previousValue.DaneAsortymentuDlaPodmiotows.Remove(this);
					}
					this._Podmioty.Entity = value;
					if ((value != null))
					{
						value.DaneAsortymentuDlaPodmiotows.Add(this);
						// Writes the backing field directly to avoid the throw in the Podmiot_Id
						// setter; for example, moving from a parent with Id 5 to one with Id 9
						// leaves Podmiot_Id at 9 with no separate Podmiot_Id event.
						this._Podmiot_Id = value.Id;
					}
					else
					{
						// Detaching the parent resets the key to 0.
						this._Podmiot_Id = default(int);
					}
					this.SendPropertyChanged("Podmioty");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when nobody has subscribed; being virtual lets a subclass add its own
		/// handling.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event-args object carrying the property name is created on each call, unlike the
		/// shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
