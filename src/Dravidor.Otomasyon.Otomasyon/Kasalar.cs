/*
 * Maps a self-referencing register table for LINQ to SQL: KasalarDataContext exposes the rows,
 * each Kasalar row points to its parent through KasaParentID, and the two association properties
 * keep the parent reference and that key in step. Roots returns the rows that have no parent, the
 * top level of the tree.
 */
#pragma warning disable 1591

namespace Dravidor.Otomasyon.Otomasyon
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq;
	using System;

	/// <summary>
	/// The cash-register tree of FrmKasa, mapped like CarilerDataContext: one register may sit
	/// under another through KasaParentID.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DRAVIDOR_Deneme")]
	public partial class KasalarDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One static mapping source serves every KasalarDataContext instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public KasalarDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<Kasalar> Kasalars
		{
			get
			{
				return this.GetTable<Kasalar>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Kasalar")]
	public class Kasalar
	{
		private EntitySet<Kasalar> _Kasalars;

		private EntityRef<Kasalar> _Kasalar1;

		private System.Nullable<System.Guid> _KasaParentID;

		public Kasalar()
		{
			// Adding a row to a parent's Kasalars sets its Kasalar1 to that parent, which also
			// writes the parent's KasaID into KasaParentID; removing it sets Kasalar1 to null, so
			// its KasaParentID becomes null and it turns into a root.
			this._Kasalars = new EntitySet<Kasalar>(new Action<Kasalar>(k => k.Kasalar1 = this), new Action<Kasalar>(k => k.Kasalar1 = null));
			this._Kasalar1 = default(EntityRef<Kasalar>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid KasaID { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string KasaKodu { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string KasaAdi { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KasaParentID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> KasaParentID
		{
			get { return this._KasaParentID; }
			set { this._KasaParentID = value; }
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Kasalar_Kasalar", Storage="_Kasalars", ThisKey="KasaID", OtherKey="KasaParentID")]
		public EntitySet<Kasalar> Kasalars
		{
			get { return this._Kasalars; }
			set { this._Kasalars.Assign(value); }
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Kasalar_Kasalar", Storage="_Kasalar1", ThisKey="KasaParentID", OtherKey="KasaID", IsForeignKey=true)]
		public Kasalar Kasalar1
		{
			get { return this._Kasalar1.Entity; }
			set
			{
				this._Kasalar1.Entity = value;
				// Keeps the foreign key in step with the reference: null clears KasaParentID,
				// otherwise it takes the new parent's KasaID.
				this._KasaParentID = value == null ? default(Nullable<System.Guid>) : value.KasaID;
			}
		}
	}

	public static class KasalarExtensionHelper
	{
		public static List<Kasalar> Roots(this Table<Kasalar> k)
		{
			// The filter becomes SQL and ToList runs it at once, so the list is a snapshot that
			// later table changes do not update.
			return k.Where(p => p.KasaParentID == null).ToList<Kasalar>();
		}
	}
}
#pragma warning restore 1591
