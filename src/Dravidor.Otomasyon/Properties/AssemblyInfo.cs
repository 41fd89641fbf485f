using System.Runtime.CompilerServices;

// The tests read the main form's device and screen lists.
[assembly: InternalsVisibleTo("Dravidor.Otomasyon.Tests")]
