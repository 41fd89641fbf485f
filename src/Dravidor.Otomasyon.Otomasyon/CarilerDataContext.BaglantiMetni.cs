namespace Dravidor.Otomasyon.Otomasyon
{
	public partial class CarilerDataContext
	{
		/// <summary>
		/// FrmCariKartlar opens the context with a connection string only; the shared attribute
		/// mapping is used.
		/// </summary>
		public CarilerDataContext(string connection) :
				base(connection, mappingSource)
		{
			OnCreated();
		}
	}
}
