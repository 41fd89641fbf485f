/*
 * Puts a TCP connection behind the PortBase members so a networked device can be driven like the
 * other ports. The constructor connects at once and keeps the endpoint in Ip, which OpenPort
 * reuses to build a fresh socket when the connection has dropped. Writes and byte reads go through
 * the NetworkStream in Akis, while BytesToRead, IsOpen and Recieve ask the Socket directly. Akis
 * must therefore be rebuilt whenever Server is replaced, as OpenPort does.
 */
using System;
using System.Net.Sockets;
using System.Net;

namespace Dravidor.Otomasyon.Otomasyon
{
    public class TcpIPPort : PortBase
    {
        /// <summary>
        /// Replaced by OpenPort after a dropped connection; IsOpen, BytesToRead and Recieve read it
        /// directly.
        /// </summary>
        private Socket server;
        /// <summary>
        /// Stream over Server that writes and byte reads go through; it must be made anew for each
        /// new socket.
        /// </summary>
        private NetworkStream akis;
        /// <summary>
        /// Endpoint kept from the constructor so OpenPort can reconnect to the same address and
        /// port.
        /// </summary>
        private IPEndPoint ip;

        public IPEndPoint Ip{ get { return ip; } set { ip = value; } }
        public NetworkStream Akis{get { return akis; } set { akis = value; }}
        public Socket Server { get { return server; } set { server = value; } }

        public TcpIPPort(string portAdi, int port, int sorguBekleme, string parametre)
        {
            try
            {
                Ip = new IPEndPoint(IPAddress.Parse(portAdi), port);
                Server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                Server.Connect(Ip);
                Akis = new NetworkStream(Server);
                this.SorguBekleme = sorguBekleme;
                this.PortAdi = portAdi + ":" + port.ToString();
                this.Parametre = parametre;
                this.PortTipi = 2;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public override string Parametre
        {
            get
            {
                return base.Parametre;
            }
            set
            {
                base.Parametre = value;
            }
        }

        public override int PortTipi
        {
            get
            {
                return base.PortTipi;
            }
            set
            {
                base.PortTipi = value;
            }
        }

        public override void Write(byte[] Buffer, int offset, int length)
        {
            try
            {
                // A failed write comes back as a plain Exception with only the original message.
                Akis.Write(Buffer, offset, length);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public override long BytesToRead
        {
            get
            {
                // What has come and waits on the socket, as a serial port counts it, so the read
                // loops that run while bytes wait end once a reply is read.
                return Server.Available;
            }
            set
            {
                // Stored in the base class, but the getter ignores it and reports the socket's
                // count.
                base.BytesToRead = value;
            }
        }

        public override int ReadByte()
        {
            int i;

            try
            {
                // Returns -1 once the peer has closed the stream.
                i = Akis.ReadByte();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return i;
        }

        public override int SorguBekleme
        {
            get
            {
                return base.SorguBekleme;
            }
            set
            {
                base.SorguBekleme = value;
            }
        }

        public override bool CanRead
        {
            get
            {
                // Read from the stream, so a value given to the setter is never returned here.
                return this.Akis.CanRead;
            }
            set
            {
                base.CanRead = value;
            }
        }
        public override bool IsOpen()
        {
            // Connected reflects the last socket operation, so a peer that hung up may still show
            // true until a read or write fails.
            return (Server.Connected);
        }
        public override void OpenPort()
        {
            try
            {
                // Connection errors are swallowed below, so callers learn the outcome only from
                // IsOpen.
                if (!Server.Connected)
                {
                    Server.Close();
                    Server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    Server.Connect(Ip);
                    Akis = new NetworkStream(Server);
                }
            }
            catch (Exception)
            {
                return;
            }

        }
        public override void ClosePort()
        {
            try
            {
                if (Server.Connected)
                {
                    // Disconnect(true) keeps the socket reusable; OpenPort connects a new Socket
                    // afterwards.
                    Server.Disconnect(true);
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        public override byte[] Read(byte[] buffer, int offset, int length)
        {
            byte[] _buffer = buffer;
            
            // The caller's array is filled in place and returned, or, when fewer bytes came than
            // asked for, a copy that ends at the last byte read. Nothing is asked of the socket
            // for no bytes, as a read of none waits for a byte.
            if (length <= 0) return buffer;
            int okunan = this.Akis.Read(buffer, offset, length);
            // Resize makes a new, shorter array. With offset 2, length 10 and 4 bytes read, the
            // result is 6 long. A read of 0 at stream end leaves only the first offset bytes.
            if (okunan < length) Array.Resize(ref _buffer, offset + okunan);

            return _buffer;
        }

        public override byte[] Recieve(byte[] buffer)
        {
            int count = 0;
            do
            {
                // Receive blocks and returns 0 only when the peer shuts down, so the loop ends at
                // disconnect. Each pass writes from index 0, so the buffer ends with the last
                // chunk received laid over older bytes.
                count = Server.Receive(buffer, 0, buffer.Length, SocketFlags.None);
            }
            while (count > 0);

            return buffer;
        }

        public override string PortAdi
        {
            get
            {
                return base.PortAdi;
            }
            set
            {
                base.PortAdi = value;
            }
        }
    }
}
