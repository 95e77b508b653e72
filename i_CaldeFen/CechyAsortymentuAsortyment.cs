/*
 * Maps one row of a link table for LINQ to SQL, keyed by the pair Cechy_Id and Asortymenty_Id.
 * Only the Cechy_Id side has an object reference. The CechyAsortymentu setter keeps that key and
 * the parent's CechyAsortymentuAsortyments collection in step, while Asortymenty_Id is a bare
 * value. Every setter compares first, then raises PropertyChanging, writes its field and raises
 * PropertyChanged.
 */
namespace i_CaldeFen {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="ModelDanychContainer.CechyAsortymentuAsortyment")]
	public class CechyAsortymentuAsortyment : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One args instance is shared by every object of this class and reused for each
		/// PropertyChanging notice, so no setter allocates for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cechy_Id;
		
		private int _Asortymenty_Id;
		
		/// <summary>
		/// Holds the parent once it is loaded or assigned, and its HasLoadedOrAssignedValue flag
		/// decides whether Cechy_Id may still be set directly.
		/// </summary>
		private EntityRef<CechyAsortymentu> _CechyAsortymentu;

		public CechyAsortymentuAsortyment() {
			this._CechyAsortymentu = default(EntityRef<CechyAsortymentu>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cechy_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cechy_Id {
			get {
				return this._Cechy_Id;
			}
			set {
				if ((this._Cechy_Id != value)) {
					// Once the parent object is loaded or assigned, the key can only change
					// through CechyAsortymentu, so the key and the reference cannot disagree.
					if (this._CechyAsortymentu.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cechy_Id = value;
					this.SendPropertyChanged("Cechy_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Asortymenty_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Asortymenty_Id {
			get {
				return this._Asortymenty_Id;
			}
			set {
				if ((this._Asortymenty_Id != value)) {
					this.SendPropertyChanging();
					this._Asortymenty_Id = value;
					this.SendPropertyChanged("Asortymenty_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CechyAsortymentu_CechyAsortymentuAsortyment", Storage="_CechyAsortymentu", ThisKey="Cechy_Id", OtherKey="Id", IsForeignKey=true)]
		public CechyAsortymentu CechyAsortymentu {
			get {
				return this._CechyAsortymentu.Entity;
			}
			set {
				CechyAsortymentu previousValue = this._CechyAsortymentu.Entity;
				// The second test lets a first assignment run even when it matches the current
				// Entity, such as null assigned to a reference that was never loaded.
				if (((previousValue != value) 
							|| (this._CechyAsortymentu.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// Unlinks from the old parent before the new one is linked, so the row is
					// never listed in two parents' collections.
					if ((previousValue != null)) {
						this._CechyAsortymentu.Entity = null;
						previousValue.CechyAsortymentuAsortyments.Remove(this);
					}
					this._CechyAsortymentu.Entity = value;
					if ((value != null)) {
						value.CechyAsortymentuAsortyments.Add(this);
						// Writes the field directly, skipping the guarded Cechy_Id setter. For
						// example, a parent with Id 7 makes Cechy_Id 7, and null resets it to 0.
						this._Cechy_Id = value.Id;
					}
					else {
						this._Cechy_Id = default(int);
					}
					this.SendPropertyChanged("CechyAsortymentu");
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
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
