/*
 * Six reader variables, implicitly numbered Reserved = 0 through KeySequence = 5, matching the
 * names and order of OrbusReaderVariable.
 */
using System.Runtime.Remoting.Lifetime;
using System.IO.Ports;
using RFIDReader.Automation;
using Dravidor.Otomasyon.Servis.Helpers;
using Dravidor.Otomasyon.Data.Models;
using System.Windows.Forms;
using Dravidor.Otomasyon.Servis.Services;

namespace Dravidor.Otomasyon.Otomasyon
{
    public enum ArfidReaderVariable
    {
        Reserved,
        State,
        UID0,
        UID1,
        Selection,
        KeySequence
    }
}
