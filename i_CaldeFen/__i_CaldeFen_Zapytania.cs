using System;
using System.ComponentModel;
using System.Data.Linq;

namespace i_CaldeFen
{
	/// <summary>
	/// One column of a profile: Typ 0 constant SQL expression, 1 documents measure, 2 stock measure,
	/// 3 calculated grid expression (see Typ.Typs). Kolejnosc 0 hides the column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[__i-CaldeFen_Zapytania]")]
	public partial class __i_CaldeFen_Zapytania : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id_zapytania;
		
		private int _id_profilu;
		
		private System.Nullable<int> _Typ;
		
		private string _Nazwa;
		
		private string _NazwaWyswietlana;
		
		private string _Kryteria;
		
		private string _Formatowanie;
		
		private System.Nullable<int> _Kolejnosc;
		
		private string _Wyrownanie;
		
		private System.Nullable<bool> _Aktywne;
		
		private System.Nullable<bool> _Edytowalna;
		
		private System.Nullable<bool> _Systemowa;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_zapytania", DbType="Int NOT NULL IDENTITY", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_zapytania
		{
			get
			{
				return this._Id_zapytania;
			}
			set
			{
				if ((this._Id_zapytania != value))
				{
					this.SendPropertyChanging();
					this._Id_zapytania = value;
					this.SendPropertyChanged("Id_zapytania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_profilu", DbType="Int NOT NULL")]
		public int id_profilu
		{
			get
			{
				return this._id_profilu;
			}
			set
			{
				if ((this._id_profilu != value))
				{
					this.SendPropertyChanging();
					this._id_profilu = value;
					this.SendPropertyChanged("id_profilu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="Int")]
		public System.Nullable<int> Typ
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaWyswietlana", DbType="NVarChar(100)")]
		public string NazwaWyswietlana
		{
			get
			{
				return this._NazwaWyswietlana;
			}
			set
			{
				if ((this._NazwaWyswietlana != value))
				{
					this.SendPropertyChanging();
					this._NazwaWyswietlana = value;
					this.SendPropertyChanged("NazwaWyswietlana");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kryteria", DbType="NVarChar(4000)")]
		public string Kryteria
		{
			get
			{
				return this._Kryteria;
			}
			set
			{
				if ((this._Kryteria != value))
				{
					this.SendPropertyChanging();
					this._Kryteria = value;
					this.SendPropertyChanged("Kryteria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Formatowanie", DbType="NVarChar(50)")]
		public string Formatowanie
		{
			get
			{
				return this._Formatowanie;
			}
			set
			{
				if ((this._Formatowanie != value))
				{
					this.SendPropertyChanging();
					this._Formatowanie = value;
					this.SendPropertyChanged("Formatowanie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolejnosc", DbType="Int")]
		public System.Nullable<int> Kolejnosc
		{
			get
			{
				return this._Kolejnosc;
			}
			set
			{
				if ((this._Kolejnosc != value))
				{
					this.SendPropertyChanging();
					this._Kolejnosc = value;
					this.SendPropertyChanged("Kolejnosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wyrownanie", DbType="NVarChar(50)")]
		public string Wyrownanie
		{
			get
			{
				return this._Wyrownanie;
			}
			set
			{
				if ((this._Wyrownanie != value))
				{
					this.SendPropertyChanging();
					this._Wyrownanie = value;
					this.SendPropertyChanged("Wyrownanie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aktywne", DbType="Bit")]
		public System.Nullable<bool> Aktywne
		{
			get
			{
				return this._Aktywne;
			}
			set
			{
				if ((this._Aktywne != value))
				{
					this.SendPropertyChanging();
					this._Aktywne = value;
					this.SendPropertyChanged("Aktywne");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Edytowalna", DbType="Bit")]
		public System.Nullable<bool> Edytowalna
		{
			get
			{
				return this._Edytowalna;
			}
			set
			{
				if ((this._Edytowalna != value))
				{
					this.SendPropertyChanging();
					this._Edytowalna = value;
					this.SendPropertyChanged("Edytowalna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Systemowa", DbType="Bit")]
		public System.Nullable<bool> Systemowa
		{
			get
			{
				return this._Systemowa;
			}
			set
			{
				if ((this._Systemowa != value))
				{
					this.SendPropertyChanging();
					this._Systemowa = value;
					this.SendPropertyChanged("Systemowa");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
