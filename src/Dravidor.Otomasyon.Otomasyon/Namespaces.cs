// Placeholder declarations for namespaces that the files of this project only import with `using`.
// No type of them is used, so they hold nothing; they exist so that the `using` lines compile.
namespace Dravidor.Otomasyon.ViewModel { }
namespace Dravidor.Otomasyon.Jsons { }
namespace Dravidor.Otomasyon.Otomasyon.Sipariş_Girisi { }
namespace Dravidor.Otomasyon.Otomasyon.Pos { }
namespace Dravidor.Otomasyon.Otomasyon.Netsiz_Satis { }
namespace Dravidor.Otomasyon.Servis.Helpers { }
namespace Dravidor.Otomasyon.Servis.Services { }
namespace Dravidor.Otomasyon.Data.Table { }
namespace Dravidor.Otomasyon.Data.Models { }
namespace Dravidor.Otomasyon.Data.Other { }
namespace Dravidor.Otomasyon.Data.TeosisParameters { }
