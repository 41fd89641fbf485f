// Stand-in for the client of the maker's licence/dealer server (not the real client). The real server checks
// the service password and answers with the dealer/distributor rows ("DT") or the fuel types ("YT") in a
// DataSet. That server cannot be reached here, and this stand-in holds no key or answer of its own: every
// request is refused, as by a server that turns the request away, so frmOtomasyon.dtset stays empty.
using System;
using System.Data;
using System.Net;

namespace LisansServer
{
    public class ServiceIstasyon
    {
        /// <summary>
        /// Sends the service password for the given request ("DT" dealer/distributor definition, "YT" fuel
        /// import). Always refuses: throws a WebException, nothing is returned.
        /// </summary>
        public DataSet SifreKontrol(string islemTuru, string sifre)
        {
            throw new WebException("Lisans sunucusu isteği reddetti (" + islemTuru + ").", WebExceptionStatus.ProtocolError);
        }
    }
}
