/*
 * Maps rows of the dbo.Cariler table to objects for LINQ to SQL. Every column setter raises a
 * changing event before it writes and a changed event after, so a DataContext can track edits.
 * Rows link to a parent row through CariParentID, which matches the parent's CariID. That link is
 * exposed two ways: as the child collection Carilers and as the parent reference Cariler1. The
 * Cariler1 setter and the collection's attach/detach callbacks call into each other, so the key,
 * the reference and both collections stay in step. Roots queries the table for rows with no
 * parent.
 */
#pragma warning disable 1591

namespace Dravidor.Otomasyon.Otomasyon
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cariler")]
	public class Cariler : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused by every SendPropertyChanging
		/// call, so no allocation happens per change; as a result, the changing event never says
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _CariID;
		
		private string _CariKodu;
		
		private string _CariAdi;
		
		private System.Nullable<System.Guid> _CariParentID;
		
		private string _CariYetkili;
		
		private string _CariIl;
		
		private string _CariTelefon;
		
		private string _CariVergiDairesi;
		
		private string _CariVergiNo;
		
		private System.Nullable<int> _CariTipID;
		
		private System.Nullable<System.Guid> _SubeID;
		
		private string _OlusturanKullaniciKodu;
		
		private System.Nullable<System.DateTime> _OlusturulmaTarihi;
		
		private System.Nullable<System.DateTime> _DegistirilmeTarihi;
		
		private string _DegistirenKullaniciKodu;
		
		private System.Nullable<short> _Aktarim;
		
		private System.Nullable<bool> _CariAktif;

        private System.Nullable<byte> _OncelikSiraNo;

        /// <summary>
        /// Children of this row, meaning the rows whose CariParentID equals this row's CariID.
        /// </summary>
        private EntitySet<Cariler> _Carilers;
		
		/// <summary>
		/// Parent of this row; its Entity is null when the row is a root.
		/// </summary>
		private EntityRef<Cariler> _Cariler1;
		
		public Cariler()
		{
			// The two callbacks run whenever an entity is added to or removed from the set, and
			// they set that child's Cariler1, so editing the collection also rewires the child's
			// parent reference and key.
			this._Carilers = new EntitySet<Cariler>(new Action<Cariler>(this.attach_Carilers), new Action<Cariler>(this.detach_Carilers));
			// A default EntityRef has no loaded or assigned value, which lets CariParentID be
			// written directly until a parent object is assigned or loaded.
			this._Cariler1 = default(EntityRef<Cariler>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid CariID
		{
			get
			{
				return this._CariID;
			}
			set
			{
				// Assigning the current value raises no events, so the change tracker records no
				// modification.
				if ((this._CariID != value))
				{
					this.SendPropertyChanging();
					this._CariID = value;
					this.SendPropertyChanged("CariID");
				}
			}
		}
		
		/// <summary>
		/// The setter does no null or length check; the 32-character, non-null limit comes only
		/// from the column mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariKodu", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
		public string CariKodu
		{
			get
			{
				return this._CariKodu;
			}
			set
			{
				if ((this._CariKodu != value))
				{
					this.SendPropertyChanging();
					this._CariKodu = value;
					this.SendPropertyChanged("CariKodu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariAdi", DbType="NVarChar(128)")]
		public string CariAdi
		{
			get
			{
				return this._CariAdi;
			}
			set
			{
				if ((this._CariAdi != value))
				{
					this.SendPropertyChanging();
					this._CariAdi = value;
					this.SendPropertyChanged("CariAdi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariParentID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CariParentID
		{
			get
			{
				return this._CariParentID;
			}
			set
			{
				if ((this._CariParentID != value))
				{
					// Once the parent object has been loaded or assigned, the key may only change
					// through Cariler1; writing it here throws instead, so the key and the
					// referenced object cannot disagree.
					if (this._Cariler1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing event is raised before the field is written so that listeners
					// still see the old value.
					this.SendPropertyChanging();
					this._CariParentID = value;
					this.SendPropertyChanged("CariParentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariYetkili", DbType="NVarChar(64)")]
		public string CariYetkili
		{
			get
			{
				return this._CariYetkili;
			}
			set
			{
				if ((this._CariYetkili != value))
				{
					this.SendPropertyChanging();
					this._CariYetkili = value;
					this.SendPropertyChanged("CariYetkili");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariIl", DbType="NVarChar(16)")]
		public string CariIl
		{
			get
			{
				return this._CariIl;
			}
			set
			{
				if ((this._CariIl != value))
				{
					this.SendPropertyChanging();
					this._CariIl = value;
					this.SendPropertyChanged("CariIl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariTelefon", DbType="NVarChar(16)")]
		public string CariTelefon
		{
			get
			{
				return this._CariTelefon;
			}
			set
			{
				if ((this._CariTelefon != value))
				{
					this.SendPropertyChanging();
					this._CariTelefon = value;
					this.SendPropertyChanged("CariTelefon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariVergiDairesi", DbType="NVarChar(64)")]
		public string CariVergiDairesi
		{
			get
			{
				return this._CariVergiDairesi;
			}
			set
			{
				if ((this._CariVergiDairesi != value))
				{
					this.SendPropertyChanging();
					this._CariVergiDairesi = value;
					this.SendPropertyChanged("CariVergiDairesi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariVergiNo", DbType="NVarChar(20)")]
		public string CariVergiNo
		{
			get
			{
				return this._CariVergiNo;
			}
			set
			{
				if ((this._CariVergiNo != value))
				{
					this.SendPropertyChanging();
					this._CariVergiNo = value;
					this.SendPropertyChanged("CariVergiNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariTipID", DbType="Int")]
		public System.Nullable<int> CariTipID
		{
			get
			{
				return this._CariTipID;
			}
			set
			{
				if ((this._CariTipID != value))
				{
					this.SendPropertyChanging();
					this._CariTipID = value;
					this.SendPropertyChanged("CariTipID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubeID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> SubeID
		{
			get
			{
				return this._SubeID;
			}
			set
			{
				if ((this._SubeID != value))
				{
					this.SendPropertyChanging();
					this._SubeID = value;
					this.SendPropertyChanged("SubeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OlusturanKullaniciKodu", DbType="NVarChar(20)")]
		public string OlusturanKullaniciKodu
		{
			get
			{
				return this._OlusturanKullaniciKodu;
			}
			set
			{
				if ((this._OlusturanKullaniciKodu != value))
				{
					this.SendPropertyChanging();
					this._OlusturanKullaniciKodu = value;
					this.SendPropertyChanged("OlusturanKullaniciKodu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OlusturulmaTarihi", DbType="DateTime")]
		public System.Nullable<System.DateTime> OlusturulmaTarihi
		{
			get
			{
				return this._OlusturulmaTarihi;
			}
			set
			{
				if ((this._OlusturulmaTarihi != value))
				{
					this.SendPropertyChanging();
					this._OlusturulmaTarihi = value;
					this.SendPropertyChanged("OlusturulmaTarihi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DegistirilmeTarihi", DbType="DateTime")]
		public System.Nullable<System.DateTime> DegistirilmeTarihi
		{
			get
			{
				return this._DegistirilmeTarihi;
			}
			set
			{
				if ((this._DegistirilmeTarihi != value))
				{
					this.SendPropertyChanging();
					this._DegistirilmeTarihi = value;
					this.SendPropertyChanged("DegistirilmeTarihi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DegistirenKullaniciKodu", DbType="NVarChar(20)")]
		public string DegistirenKullaniciKodu
		{
			get
			{
				return this._DegistirenKullaniciKodu;
			}
			set
			{
				if ((this._DegistirenKullaniciKodu != value))
				{
					this.SendPropertyChanging();
					this._DegistirenKullaniciKodu = value;
					this.SendPropertyChanged("DegistirenKullaniciKodu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aktarim", DbType="SmallInt")]
		public System.Nullable<short> Aktarim
		{
			get
			{
				return this._Aktarim;
			}
			set
			{
				if ((this._Aktarim != value))
				{
					this.SendPropertyChanging();
					this._Aktarim = value;
					this.SendPropertyChanged("Aktarim");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariAktif", DbType="Bit")]
		public System.Nullable<bool> CariAktif
		{
			get
			{
				return this._CariAktif;
			}
			set
			{
				if ((this._CariAktif != value))
				{
					this.SendPropertyChanging();
					this._CariAktif = value;
					this.SendPropertyChanged("CariAktif");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OncelikSiraNo", DbType = "TinyInt")]
        public System.Nullable<byte> OncelikSiraNo
        {
            get
            {
                return this._OncelikSiraNo;
            }
            set
            {
                if ((this._OncelikSiraNo != value))
                {
                    this.SendPropertyChanging();
                    this._OncelikSiraNo = value;
                    this.SendPropertyChanged("OncelikSiraNo");
                }
            }
        }

        #region Association
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cariler_Cariler", Storage="_Carilers", ThisKey="CariID", OtherKey="CariParentID")]
		public EntitySet<Cariler> Carilers
		{
			get
			{
				return this._Carilers;
			}
			set
			{
				// Assign replaces the set's contents, and each child added or removed passes
				// through attach_Carilers or detach_Carilers.
				this._Carilers.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key side of the same self-association: this row's CariParentID points at the
		/// parent's CariID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cariler_Cariler", Storage="_Cariler1", ThisKey="CariParentID", OtherKey="CariID", IsForeignKey=true)]
		public Cariler Cariler1
		{
			get
			{
				return this._Cariler1.Entity;
			}
			set
			{
				Cariler previousValue = this._Cariler1.Entity;
				// The body also runs when nothing was loaded or assigned yet, even if the value is
				// unchanged. For example, setting null on a new row goes in, marks the reference
				// as assigned and clears the key, and after that, writing CariParentID directly
				// throws.
				if (((previousValue != value) 
							|| (this._Cariler1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before Remove so that detach_Carilers, which sets
						// this.Cariler1 = null, finds previousValue null and an assigned
						// reference, skips the body, and does not loop back into Remove.
						this._Cariler1.Entity = null;
						previousValue.Carilers.Remove(this);
					}
					// The new parent is stored before the Add below for the same reason:
					// attach_Carilers then sets Cariler1 to this same value on an already assigned
					// reference and does nothing more.
					this._Cariler1.Entity = value;
					if ((value != null))
					{
						value.Carilers.Add(this);
						// The key is copied from the parent's CariID directly into the field,
						// bypassing the CariParentID setter and its exception.
						this._CariParentID = value.CariID;
					}
					else
					{
						// Clearing the parent sets the key to null, which makes this row one that
						// Roots returns.
						this._CariParentID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Cariler1");
				}
			}
		}
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised on every real change before the field is written; the name is not passed, so the
		/// shared empty-name args are used.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new args that carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to this row's Carilers. The child's Cariler1 setter moves it
		/// out of any previous parent's set and copies this row's CariID into its key.
		/// </summary>
		private void attach_Carilers(Cariler entity)
		{
			this.SendPropertyChanging();
			entity.Cariler1 = this;
		}
		
		/// <summary>
		/// Runs when a child leaves this row's Carilers. Clearing the child's parent also sets the
		/// child's CariParentID to null.
		/// </summary>
		private void detach_Carilers(Cariler entity)
		{
			this.SendPropertyChanging();
			entity.Cariler1 = null;
		}
	}
	
	public static class CarilerExtensionHelper
	{
		public static List<Cariler> Roots(this Table<Cariler> c)
		{
			// The filter becomes a database query for rows with a null CariParentID, and ToList
			// runs it at once, so each call queries the table again and returns a fresh list.
			return c.Where(p=>p.CariParentID==null).ToList<Cariler>();
		}
	}
}
#pragma warning restore 1591
