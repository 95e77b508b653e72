using System;
using System.ComponentModel;
using System.Data.Linq;

namespace i_CaldeFen
{
	/// <summary>
	/// Product of the GT company database; only the keys the code joins on are mapped.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tw__Towar")]
	public class tw__Towar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _tw_Id;
		
		private System.Nullable<int> _tw_IdGrupa;
		
		private System.Nullable<int> _tw_IdPodstDostawca;
		
		private System.Nullable<int> _tw_IdProducenta;
		
		private EntityRef<sl_GrupaTw> _sl_GrupaTw;
		
		private EntityRef<kh__Kontrahent> _kh__Kontrahent;
		
		private EntityRef<kh__Kontrahent> _kh__Kontrahent1;
		
		public tw__Towar()
		{
			this._sl_GrupaTw = default(EntityRef<sl_GrupaTw>);
			this._kh__Kontrahent = default(EntityRef<kh__Kontrahent>);
			this._kh__Kontrahent1 = default(EntityRef<kh__Kontrahent>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int tw_Id
		{
			get
			{
				return this._tw_Id;
			}
			set
			{
				if ((this._tw_Id != value))
				{
					this.SendPropertyChanging();
					this._tw_Id = value;
					this.SendPropertyChanged("tw_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdGrupa", DbType="Int")]
		public System.Nullable<int> tw_IdGrupa
		{
			get
			{
				return this._tw_IdGrupa;
			}
			set
			{
				if ((this._tw_IdGrupa != value))
				{
					// The key cannot change while the related entity is loaded; set the reference instead.
					if (this._sl_GrupaTw.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._tw_IdGrupa = value;
					this.SendPropertyChanged("tw_IdGrupa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdPodstDostawca", DbType="Int")]
		public System.Nullable<int> tw_IdPodstDostawca
		{
			get
			{
				return this._tw_IdPodstDostawca;
			}
			set
			{
				if ((this._tw_IdPodstDostawca != value))
				{
					// The key cannot change while the related entity is loaded; set the reference instead.
					if (this._kh__Kontrahent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._tw_IdPodstDostawca = value;
					this.SendPropertyChanged("tw_IdPodstDostawca");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdProducenta", DbType="Int")]
		public System.Nullable<int> tw_IdProducenta
		{
			get
			{
				return this._tw_IdProducenta;
			}
			set
			{
				if ((this._tw_IdProducenta != value))
				{
					// The key cannot change while the related entity is loaded; set the reference instead.
					if (this._kh__Kontrahent1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._tw_IdProducenta = value;
					this.SendPropertyChanged("tw_IdProducenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_GrupaTw_tw__Towar", Storage="_sl_GrupaTw", ThisKey="tw_IdGrupa", OtherKey="grt_Id", IsForeignKey=true)]
		public sl_GrupaTw sl_GrupaTw
		{
			get
			{
				return this._sl_GrupaTw.Entity;
			}
			set
			{
				sl_GrupaTw previousValue = this._sl_GrupaTw.Entity;
				if (((previousValue != value) 
							|| (this._sl_GrupaTw.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_GrupaTw.Entity = null;
						previousValue.tw__Towars.Remove(this);
					}
					this._sl_GrupaTw.Entity = value;
					if ((value != null))
					{
						value.tw__Towars.Add(this);
						this._tw_IdGrupa = value.grt_Id;
					}
					else
					{
						this._tw_IdGrupa = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("sl_GrupaTw");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_tw__Towar", Storage="_kh__Kontrahent", ThisKey="tw_IdPodstDostawca", OtherKey="kh_Id", IsForeignKey=true)]
		public kh__Kontrahent kh__Kontrahent
		{
			get
			{
				return this._kh__Kontrahent.Entity;
			}
			set
			{
				kh__Kontrahent previousValue = this._kh__Kontrahent.Entity;
				if (((previousValue != value) 
							|| (this._kh__Kontrahent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._kh__Kontrahent.Entity = null;
						previousValue.tw__Towars.Remove(this);
					}
					this._kh__Kontrahent.Entity = value;
					if ((value != null))
					{
						value.tw__Towars.Add(this);
						this._tw_IdPodstDostawca = value.kh_Id;
					}
					else
					{
						this._tw_IdPodstDostawca = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("kh__Kontrahent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_tw__Towar1", Storage="_kh__Kontrahent1", ThisKey="tw_IdProducenta", OtherKey="kh_Id", IsForeignKey=true)]
		public kh__Kontrahent kh__Kontrahent1
		{
			get
			{
				return this._kh__Kontrahent1.Entity;
			}
			set
			{
				kh__Kontrahent previousValue = this._kh__Kontrahent1.Entity;
				if (((previousValue != value) 
							|| (this._kh__Kontrahent1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._kh__Kontrahent1.Entity = null;
						previousValue.tw__Towars1.Remove(this);
					}
					this._kh__Kontrahent1.Entity = value;
					if ((value != null))
					{
						value.tw__Towars1.Add(this);
						this._tw_IdProducenta = value.kh_Id;
					}
					else
					{
						this._tw_IdProducenta = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("kh__Kontrahent1");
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
