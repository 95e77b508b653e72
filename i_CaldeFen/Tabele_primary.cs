/*
 * Maps rows of three SQL Server tables, dbo.sl_CechaTw, dbo.fl__Flagi and
 * dbo.[__i-CaldeFen_Profile], to LINQ to SQL entity classes; the last table name is bracketed
 * because its hyphen is not valid in an unquoted identifier. Each class keeps one private field
 * per column and exposes it through a property whose Column attribute names that field as Storage.
 * Each property raises PropertyChanging before and PropertyChanged after every real change, so a
 * DataContext can track edits. Partial hook methods let other parts of each partial class react to
 * creation and to each change without editing these members.
 */
namespace i_CaldeFen
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sl_CechaTw")]
	public partial class sl_CechaTw : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name is shared by every PropertyChanging raise in
		/// this class, so no object is allocated per change; handlers cannot tell from it which
		/// member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field named by the Storage setting below; LINQ to SQL writes it directly when
		/// loading a row, so loaded values pass through no setter and raise no events.
		/// </summary>
		private int _ctw_Id;
		
		private string _ctw_Nazwa;

		#region Extensibility Method Definitions
		/// <summary>
		/// Declarations only: where no other part of this partial class gives a body, the language
		/// drops every call to such a hook along with the evaluation of its argument, so the calls
		/// below cost nothing.
		/// </summary>
		partial void OnCreated();
		partial void Onctw_IdChanging(int value);
		partial void Onctw_IdChanged();
		partial void Onctw_NazwaChanging(string value);
		partial void Onctw_NazwaChanged();
		#endregion
		
		/// <summary>
		/// Runs both for objects created in code and for objects LINQ to SQL builds from query
		/// results; in the second case OnCreated runs before the column fields are filled.
		/// </summary>
		public sl_CechaTw()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsPrimaryKey makes ctw_Id the value the DataContext uses to identify this row in its
		/// identity cache and in the WHERE clause of updates and deletes; the column has no
		/// IDENTITY, so the caller must set a unique value before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctw_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ctw_Id
		{
			get
			{
				return this._ctw_Id;
			}
			set
			{
				// Assigning the value already held does nothing: no hook, no event, and the
				// tracker sees no change, so setting 5 over 5 leaves the object unmodified.
				if ((this._ctw_Id != value))
				{
					// Order matters: the Changing hook sees the new value while the old one is
					// still stored, SendPropertyChanging fires before the write so a tracker can
					// capture the original state, PropertyChanged fires after it so listeners read
					// the new value, and the Changed hook runs last.
					this.Onctw_IdChanging(value);
					this.SendPropertyChanging();
					this._ctw_Id = value;
					this.SendPropertyChanged("ctw_Id");
					this.Onctw_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) is a non-Unicode column of at most 50 characters, so characters outside the
		/// database code page are not kept as typed and longer text does not fit; CanBeNull=false
		/// and NOT NULL mean a null name cannot be saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctw_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ctw_Nazwa
		{
			get
			{
				return this._ctw_Nazwa;
			}
			set
			{
				// String != compares contents ordinally, so replacing "abc" with an equal new
				// string is no change, while "abc" to "ABC" is one.
				if ((this._ctw_Nazwa != value))
				{
					this.Onctw_NazwaChanging(value);
					this.SendPropertyChanging();
					this._ctw_Nazwa = value;
					this.SendPropertyChanged("ctw_Nazwa");
					this.Onctw_NazwaChanged();
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL subscribes here when it starts tracking the object, learning of a change
		/// before the field is overwritten.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Carries the property name as a string literal from each setter, so renaming a property
		/// without updating its literal leaves bound listeners watching a name that never fires.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; virtual, so a subclass can change how the
		/// notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notice, builds fresh arguments on each call so the name of the
		/// changed member reaches handlers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.fl__Flagi")]
	public partial class fl__Flagi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Each entity class keeps its own static empty-name arguments; this one serves only
		/// fl__Flagi.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _flg_Id;
		
		private int _flg_Numer;
		
		private string _flg_Text;
		
		private int _flg_IdGrupy;
		
		private bool _flg_Domyslna;
		
		private string _flg_DomyslnyKomentarz;
		
		/// <summary>
		/// Nullable fields match columns without NOT NULL; a value with HasValue false is saved as
		/// SQL NULL.
		/// </summary>
		private System.Nullable<int> _flg_IdUprNadaj;
		
		private System.Nullable<int> _flg_IdUprZdejmij;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onflg_IdChanging(int value);
		partial void Onflg_IdChanged();
		partial void Onflg_NumerChanging(int value);
		partial void Onflg_NumerChanged();
		partial void Onflg_TextChanging(string value);
		partial void Onflg_TextChanged();
		partial void Onflg_IdGrupyChanging(int value);
		partial void Onflg_IdGrupyChanged();
		partial void Onflg_DomyslnaChanging(bool value);
		partial void Onflg_DomyslnaChanged();
		partial void Onflg_DomyslnyKomentarzChanging(string value);
		partial void Onflg_DomyslnyKomentarzChanged();
		partial void Onflg_IdUprNadajChanging(System.Nullable<int> value);
		partial void Onflg_IdUprNadajChanged();
		partial void Onflg_IdUprZdejmijChanging(System.Nullable<int> value);
		partial void Onflg_IdUprZdejmijChanged();
		#endregion
		
		public fl__Flagi()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Key of fl__Flagi; as with ctw_Id, the database does not generate it, so a new row needs
		/// its id set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flg_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int flg_Id
		{
			get
			{
				return this._flg_Id;
			}
			set
			{
				if ((this._flg_Id != value))
				{
					this.Onflg_IdChanging(value);
					this.SendPropertyChanging();
					this._flg_Id = value;
					this.SendPropertyChanged("flg_Id");
					this.Onflg_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Separate from the key flg_Id; being a non-nullable int, a new object that never sets it
		/// inserts 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flg_Numer", DbType="Int NOT NULL")]
		public int flg_Numer
		{
			get
			{
				return this._flg_Numer;
			}
			set
			{
				if ((this._flg_Numer != value))
				{
					this.Onflg_NumerChanging(value);
					this.SendPropertyChanging();
					this._flg_Numer = value;
					this.SendPropertyChanged("flg_Numer");
					this.Onflg_NumerChanged();
				}
			}
		}
		
		/// <summary>
		/// A new fl__Flagi holds null here until set, and that null cannot be saved into this NOT
		/// NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flg_Text", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string flg_Text
		{
			get
			{
				return this._flg_Text;
			}
			set
			{
				if ((this._flg_Text != value))
				{
					this.Onflg_TextChanging(value);
					this.SendPropertyChanging();
					this._flg_Text = value;
					this.SendPropertyChanged("flg_Text");
					this.Onflg_TextChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds a group id only; no Association attribute is declared here, so there is no
		/// navigation property and related rows must be queried separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flg_IdGrupy", DbType="Int NOT NULL")]
		public int flg_IdGrupy
		{
			get
			{
				return this._flg_IdGrupy;
			}
			set
			{
				if ((this._flg_IdGrupy != value))
				{
					this.Onflg_IdGrupyChanging(value);
					this.SendPropertyChanging();
					this._flg_IdGrupy = value;
					this.SendPropertyChanged("flg_IdGrupy");
					this.Onflg_IdGrupyChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit maps to bool; an unset value on a new object is false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flg_Domyslna", DbType="Bit NOT NULL")]
		public bool flg_Domyslna
		{
			get
			{
				return this._flg_Domyslna;
			}
			set
			{
				if ((this._flg_Domyslna != value))
				{
					this.Onflg_DomyslnaChanging(value);
					this.SendPropertyChanging();
					this._flg_Domyslna = value;
					this.SendPropertyChanged("flg_Domyslna");
					this.Onflg_DomyslnaChanged();
				}
			}
		}
		
		/// <summary>
		/// Same non-Unicode, non-null rules as flg_Text, with room for 1000 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flg_DomyslnyKomentarz", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string flg_DomyslnyKomentarz
		{
			get
			{
				return this._flg_DomyslnyKomentarz;
			}
			set
			{
				if ((this._flg_DomyslnyKomentarz != value))
				{
					this.Onflg_DomyslnyKomentarzChanging(value);
					this.SendPropertyChanging();
					this._flg_DomyslnyKomentarz = value;
					this.SendPropertyChanged("flg_DomyslnyKomentarz");
					this.Onflg_DomyslnyKomentarzChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flg_IdUprNadaj", DbType="Int")]
		public System.Nullable<int> flg_IdUprNadaj
		{
			get
			{
				return this._flg_IdUprNadaj;
			}
			set
			{
				// Nullable != is lifted: null against null counts as equal and raises nothing,
				// while null to 0 or 0 to null is a change.
				if ((this._flg_IdUprNadaj != value))
				{
					this.Onflg_IdUprNadajChanging(value);
					this.SendPropertyChanging();
					this._flg_IdUprNadaj = value;
					this.SendPropertyChanged("flg_IdUprNadaj");
					this.Onflg_IdUprNadajChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flg_IdUprZdejmij", DbType="Int")]
		public System.Nullable<int> flg_IdUprZdejmij
		{
			get
			{
				return this._flg_IdUprZdejmij;
			}
			set
			{
				if ((this._flg_IdUprZdejmij != value))
				{
					this.Onflg_IdUprZdejmijChanging(value);
					this.SendPropertyChanging();
					this._flg_IdUprZdejmij = value;
					this.SendPropertyChanged("flg_IdUprZdejmij");
					this.Onflg_IdUprZdejmijChanged();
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[__i-CaldeFen_Profile]")]
	public partial class __i_CaldeFen_Profile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Filled by the database rather than by code, as the mapping on id_profilu below declares.
		/// </summary>
		private int _id_profilu;
		
		private string _Nazwa;
		
		private System.Nullable<int> _id_wlasciciela;
		
		private System.Nullable<int> _ZD_DomyslnyKontrahent;
		
		private System.Nullable<int> _ZD_DomyslnyMagazynID;
		
		private System.Nullable<int> _ZD_DomyslnaCena;
		
		private System.Nullable<int> _ZD_PokazywacZD;
		
		private string _Filtr_Grupy;
		
		private string _Filtr_Cechy;
		
		private string _Filtr_Flagi;
		
		private string _Filtr_Dostawcy;
		
		private string _Filtr_Producenci;
		
		private string _Filtr_Magazyny;
		
		private string _Grid_Ustawienia;
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onid_profiluChanging(int value);
		partial void Onid_profiluChanged();
		partial void OnNazwaChanging(string value);
		partial void OnNazwaChanged();
		partial void Onid_wlascicielaChanging(System.Nullable<int> value);
		partial void Onid_wlascicielaChanged();
		partial void OnZD_DomyslnyKontrahentChanging(System.Nullable<int> value);
		partial void OnZD_DomyslnyKontrahentChanged();
		partial void OnZD_DomyslnyMagazynIDChanging(System.Nullable<int> value);
		partial void OnZD_DomyslnyMagazynIDChanged();
		partial void OnZD_DomyslnaCenaChanging(System.Nullable<int> value);
		partial void OnZD_DomyslnaCenaChanged();
		partial void OnZD_PokazywacZDChanging(System.Nullable<int> value);
		partial void OnZD_PokazywacZDChanged();
		partial void OnFiltr_GrupyChanging(string value);
		partial void OnFiltr_GrupyChanged();
		partial void OnFiltr_CechyChanging(string value);
		partial void OnFiltr_CechyChanged();
		partial void OnFiltr_FlagiChanging(string value);
		partial void OnFiltr_FlagiChanged();
		partial void OnFiltr_DostawcyChanging(string value);
		partial void OnFiltr_DostawcyChanged();
		partial void OnFiltr_ProducenciChanging(string value);
		partial void OnFiltr_ProducenciChanged();
		partial void OnFiltr_MagazynyChanging(string value);
		partial void OnFiltr_MagazynyChanged();
		partial void OnGrid_UstawieniaChanging(string value);
		partial void OnGrid_UstawieniaChanged();
		#endregion
		
		/// <summary>
		/// Leaves all columns at type defaults: id_profilu 0, and Nazwa and every nullable or
		/// string column null.
		/// </summary>
		public __i_CaldeFen_Profile()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IDENTITY with IsDbGenerated means the database assigns the key and the insert does not
		/// send it; AutoSync.OnInsert reads the assigned value back after SubmitChanges, so a new
		/// profile shows 0 before saving and the generated number, say 12, afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_profilu", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.Onid_profiluChanging(value);
					this.SendPropertyChanging();
					this._id_profilu = value;
					this.SendPropertyChanged("id_profilu");
					this.Onid_profiluChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) stores Unicode text, unlike the VarChar columns of the other two classes,
		/// but still at most 50 characters and never null.
		/// </summary>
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
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional owner id; null is saved as SQL NULL, and no Association attribute ties it to
		/// another entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_wlasciciela", DbType="Int")]
		public System.Nullable<int> id_wlasciciela
		{
			get
			{
				return this._id_wlasciciela;
			}
			set
			{
				if ((this._id_wlasciciela != value))
				{
					this.Onid_wlascicielaChanging(value);
					this.SendPropertyChanging();
					this._id_wlasciciela = value;
					this.SendPropertyChanged("id_wlasciciela");
					this.Onid_wlascicielaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZD_DomyslnyKontrahent", DbType="Int")]
		public System.Nullable<int> ZD_DomyslnyKontrahent
		{
			get
			{
				return this._ZD_DomyslnyKontrahent;
			}
			set
			{
				if ((this._ZD_DomyslnyKontrahent != value))
				{
					this.OnZD_DomyslnyKontrahentChanging(value);
					this.SendPropertyChanging();
					this._ZD_DomyslnyKontrahent = value;
					this.SendPropertyChanged("ZD_DomyslnyKontrahent");
					this.OnZD_DomyslnyKontrahentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZD_DomyslnyMagazynID", DbType="Int")]
		public System.Nullable<int> ZD_DomyslnyMagazynID
		{
			get
			{
				return this._ZD_DomyslnyMagazynID;
			}
			set
			{
				if ((this._ZD_DomyslnyMagazynID != value))
				{
					this.OnZD_DomyslnyMagazynIDChanging(value);
					this.SendPropertyChanging();
					this._ZD_DomyslnyMagazynID = value;
					this.SendPropertyChanged("ZD_DomyslnyMagazynID");
					this.OnZD_DomyslnyMagazynIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZD_DomyslnaCena", DbType="Int")]
		public System.Nullable<int> ZD_DomyslnaCena
		{
			get
			{
				return this._ZD_DomyslnaCena;
			}
			set
			{
				if ((this._ZD_DomyslnaCena != value))
				{
					this.OnZD_DomyslnaCenaChanging(value);
					this.SendPropertyChanging();
					this._ZD_DomyslnaCena = value;
					this.SendPropertyChanged("ZD_DomyslnaCena");
					this.OnZD_DomyslnaCenaChanged();
				}
			}
		}
		
		/// <summary>
		/// Typed as a nullable Int rather than Bit, so the column accepts any integer or NULL, not
		/// only 0 and 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZD_PokazywacZD", DbType="Int")]
		public System.Nullable<int> ZD_PokazywacZD
		{
			get
			{
				return this._ZD_PokazywacZD;
			}
			set
			{
				if ((this._ZD_PokazywacZD != value))
				{
					this.OnZD_PokazywacZDChanging(value);
					this.SendPropertyChanging();
					this._ZD_PokazywacZD = value;
					this.SendPropertyChanged("ZD_PokazywacZD");
					this.OnZD_PokazywacZDChanged();
				}
			}
		}
		
		/// <summary>
		/// The Filtr_ columns and Grid_Ustawienia hold nullable Unicode text of up to 4000
		/// characters; this class stores and compares the text as a whole and parses none of it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filtr_Grupy", DbType="NVarChar(4000)")]
		public string Filtr_Grupy
		{
			get
			{
				return this._Filtr_Grupy;
			}
			set
			{
				if ((this._Filtr_Grupy != value))
				{
					this.OnFiltr_GrupyChanging(value);
					this.SendPropertyChanging();
					this._Filtr_Grupy = value;
					this.SendPropertyChanged("Filtr_Grupy");
					this.OnFiltr_GrupyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filtr_Cechy", DbType="NVarChar(4000)")]
		public string Filtr_Cechy
		{
			get
			{
				return this._Filtr_Cechy;
			}
			set
			{
				if ((this._Filtr_Cechy != value))
				{
					this.OnFiltr_CechyChanging(value);
					this.SendPropertyChanging();
					this._Filtr_Cechy = value;
					this.SendPropertyChanged("Filtr_Cechy");
					this.OnFiltr_CechyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filtr_Flagi", DbType="NVarChar(4000)")]
		public string Filtr_Flagi
		{
			get
			{
				return this._Filtr_Flagi;
			}
			set
			{
				if ((this._Filtr_Flagi != value))
				{
					this.OnFiltr_FlagiChanging(value);
					this.SendPropertyChanging();
					this._Filtr_Flagi = value;
					this.SendPropertyChanged("Filtr_Flagi");
					this.OnFiltr_FlagiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filtr_Dostawcy", DbType="NVarChar(4000)")]
		public string Filtr_Dostawcy
		{
			get
			{
				return this._Filtr_Dostawcy;
			}
			set
			{
				if ((this._Filtr_Dostawcy != value))
				{
					this.OnFiltr_DostawcyChanging(value);
					this.SendPropertyChanging();
					this._Filtr_Dostawcy = value;
					this.SendPropertyChanged("Filtr_Dostawcy");
					this.OnFiltr_DostawcyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filtr_Producenci", DbType="NVarChar(4000)")]
		public string Filtr_Producenci
		{
			get
			{
				return this._Filtr_Producenci;
			}
			set
			{
				if ((this._Filtr_Producenci != value))
				{
					this.OnFiltr_ProducenciChanging(value);
					this.SendPropertyChanging();
					this._Filtr_Producenci = value;
					this.SendPropertyChanged("Filtr_Producenci");
					this.OnFiltr_ProducenciChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filtr_Magazyny", DbType="NVarChar(4000)")]
		public string Filtr_Magazyny
		{
			get
			{
				return this._Filtr_Magazyny;
			}
			set
			{
				if ((this._Filtr_Magazyny != value))
				{
					this.OnFiltr_MagazynyChanging(value);
					this.SendPropertyChanging();
					this._Filtr_Magazyny = value;
					this.SendPropertyChanged("Filtr_Magazyny");
					this.OnFiltr_MagazynyChanged();
				}
			}
		}
		
		/// <summary>
		/// Change detection compares the whole string, so any edit to the stored text, even of one
		/// character, runs the full changing and changed sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grid_Ustawienia", DbType="NVarChar(4000)")]
		public string Grid_Ustawienia
		{
			get
			{
				return this._Grid_Ustawienia;
			}
			set
			{
				if ((this._Grid_Ustawienia != value))
				{
					this.OnGrid_UstawieniaChanging(value);
					this.SendPropertyChanging();
					this._Grid_Ustawienia = value;
					this.SendPropertyChanged("Grid_Ustawienia");
					this.OnGrid_UstawieniaChanged();
				}
			}
		}
		
		/// <summary>
		/// Both events stay null until a handler subscribes; the profile setters still run their
		/// hooks when nobody listens.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;


		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Last step before the Changed hook in each setter; a handler that throws here keeps that
		/// hook from running, though the new value is already stored.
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
