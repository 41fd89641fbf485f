using System.Runtime.CompilerServices;

// The main form (Dravidor.Otomasyon.exe) builds the devices at start: the Tuva readers (TuvaReader, TuvaReader2)
// and the customer card list (StaticClass.SetKarts) are internal to this assembly. The tests read what it built.
[assembly: InternalsVisibleTo("Dravidor.Otomasyon")]
[assembly: InternalsVisibleTo("Dravidor.Otomasyon.Tests")]
