/*
 * Maps rows of the dbo.sl_GrupaTw table to objects for LINQ to SQL, with change notification so
 * edits can be tracked. Each column setter raises PropertyChanging before storing a differing
 * value and PropertyChanged after it, and raises neither when the value is equal. The tw__Towars
 * set is kept in step with each tw__Towar's sl_GrupaTw reference through the attach and detach
 * callbacks given to the EntitySet.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq;

namespace i_CaldeFen
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sl_GrupaTw")]
	public class sl_GrupaTw : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty name is reused for every changing event, since the
		/// property name isn't passed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _grt_Id;
		
		private string _grt_Nazwa;
		
		private string _grt_NrAnalityka;
		
		private EntitySet<tw__Towar> _tw__Towars;

		public sl_GrupaTw()
		{
			// Binding the callbacks here means adding or removing a tw__Towar sets or clears its
			// sl_GrupaTw reference.
			this._tw__Towars = new EntitySet<tw__Towar>(new Action<tw__Towar>(this.attach_tw__Towars), new Action<tw__Towar>(this.detach_tw__Towars));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grt_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int grt_Id
		{
			get
			{
				return this._grt_Id;
			}
			set
			{
				if ((this._grt_Id != value))
				{
					this.SendPropertyChanging();
					this._grt_Id = value;
					this.SendPropertyChanged("grt_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grt_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string grt_Nazwa
		{
			get
			{
				return this._grt_Nazwa;
			}
			set
			{
				// String != compares by value, so assigning equal text raises no events.
				if ((this._grt_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._grt_Nazwa = value;
					this.SendPropertyChanged("grt_Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grt_NrAnalityka", DbType="VarChar(3)")]
		public string grt_NrAnalityka
		{
			get
			{
				return this._grt_NrAnalityka;
			}
			set
			{
				if ((this._grt_NrAnalityka != value))
				{
					this.SendPropertyChanging();
					this._grt_NrAnalityka = value;
					this.SendPropertyChanged("grt_NrAnalityka");
				}
			}
		}
		
		/// <summary>
		/// Items belong to this group when their tw_IdGrupa equals grt_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_GrupaTw_tw__Towar", Storage="_tw__Towars", ThisKey="grt_Id", OtherKey="tw_IdGrupa")]
		public EntitySet<tw__Towar> tw__Towars
		{
			get
			{
				return this._tw__Towars;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks stay bound.
				this._tw__Towars.Assign(value);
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
		
		private void attach_tw__Towars(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.sl_GrupaTw = this;
		}
		
		private void detach_tw__Towars(tw__Towar entity)
		{
			this.SendPropertyChanging();
			// Clears the removed item's link back to this group.
			entity.sl_GrupaTw = null;
		}
	}
}
