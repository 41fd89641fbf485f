/*
 * Typed LINQ to SQL context for the database named in its Database attribute, exposing the Cariler
 * table as Carilers. Callers supply both the connection and the mapping source.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DRAVIDOR_Deneme")]
	public partial class CarilerDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook run at the end of each constructor. Under C# partial-method rules, the call is
    /// dropped if no other part of the class implements it.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		public CarilerDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CarilerDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// Each read calls GetTable, which returns this context's Table for Cariler. Queries on it
		/// run through this context's connection.
		/// </summary>
		public System.Data.Linq.Table<Cariler> Carilers
		{
			get
			{
				return this.GetTable<Cariler>();
			}
		}
	}
}
