using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// Common base of the transports (SeriPort, TcpIPPort). The writers only hold a PortBase, so
    /// every member they call is virtual here. The properties keep the values set on them; the
    /// read helpers are built on ReadByte and BytesToRead, so a transport that overrides only
    /// those two (TcpIPPort) still gets Read1/Read2/Read3 with the SeriPort framing.
    /// </summary>
    public abstract class PortBase
    {
        private long _bytesToRead;
        private bool _canRead = true;
        private string _parametre;
        private string _portAdi;
        private string _portID;
        private int _portTipi;
        private int _sorguBekleme;
        private int _readTimeout = -1;

        /// <summary>1 = serial port, 2 = TCP/IP.</summary>
        public virtual int PortTipi { get { return _portTipi; } set { _portTipi = value; } }
        public virtual string PortAdi { get { return _portAdi; } set { _portAdi = value; } }
        public virtual string PortID { get { return _portID; } set { _portID = value; } }
        public virtual string Parametre { get { return _parametre; } set { _parametre = value; } }
        /// <summary>Wait in milliseconds between a request and reading its reply.</summary>
        public virtual int SorguBekleme { get { return _sorguBekleme; } set { _sorguBekleme = value; } }
        public virtual int ReadTimeout { get { return _readTimeout; } set { _readTimeout = value; } }
        public virtual long BytesToRead { get { return _bytesToRead; } set { _bytesToRead = value; } }
        public virtual bool CanRead { get { return _canRead; } set { _canRead = value; } }

        public abstract void OpenPort();
        public abstract void ClosePort();
        public abstract bool IsOpen();
        public abstract int ReadByte();
        public abstract void Write(byte[] Buffer, int offset, int length);
        public abstract byte[] Read(byte[] buffer, int offset, int length);

        /// <summary>
        /// Reads what is waiting, dropping bytes until StartByte appears, then keeping everything
        /// after it (the SeriPort framing).
        /// </summary>
        public virtual List<byte> Read3(byte StartByte)
        {
            List<byte> returnByte = new List<byte>();
            while (BytesToRead > 0)
            {
                int data = ReadByte();
                if (data < 0)
                {
                    break;
                }
                if (returnByte.Count > 0 || data == StartByte)
                {
                    returnByte.Add((byte)data);
                    Thread.Sleep(5);
                }
            }
            return returnByte;
        }

        /// <summary>
        /// Fixed-size form of Read3: at most ByteToRead bytes from StartByte on.
        /// </summary>
        public virtual byte[] Read2(int ByteToRead, byte StartByte)
        {
            byte[] returnByte = new byte[ByteToRead];
            int index = 0;
            while (index < ByteToRead && BytesToRead > 0)
            {
                int data = ReadByte();
                if (data < 0)
                {
                    break;
                }
                if (index > 0 || data == StartByte)
                {
                    returnByte[index] = (byte)data;
                    index = index + 1;
                    Thread.Sleep(5);
                }
            }
            return returnByte;
        }

        /// <summary>
        /// Reads MaxByteCount - 1 bytes as they come; the first slot stays 0 as in SeriPort.
        /// </summary>
        public virtual byte[] Read1(int MaxByteCount, byte StartByte)
        {
            byte[] readByte = new byte[MaxByteCount];
            for (int i = 1; i < MaxByteCount; i++)
            {
                int data = ReadByte();
                if (data < 0)
                {
                    break;
                }
                readByte[i] = (byte)data;
            }
            return readByte;
        }

        public virtual byte[] Recieve(byte[] buffer)
        {
            return Read(buffer, 0, buffer.Length);
        }

        /// <summary>Reads up to a line feed; the CR before it is dropped.</summary>
        public virtual string ReadLine()
        {
            StringBuilder line = new StringBuilder();
            int data;
            while ((data = ReadByte()) >= 0 && data != '\n')
            {
                if (data != '\r')
                {
                    line.Append((char)data);
                }
            }
            return line.ToString();
        }

        public virtual string ReadExisting()
        {
            StringBuilder text = new StringBuilder();
            while (BytesToRead > 0)
            {
                int data = ReadByte();
                if (data < 0)
                {
                    break;
                }
                text.Append((char)data);
            }
            return text.ToString();
        }

        /// <summary>Drops what is waiting to be sent; a stream transport has no such buffer.</summary>
        public virtual void discardbuffer()
        {
        }

        /// <summary>Drops what is waiting to be read.</summary>
        public virtual void discardinBuffer()
        {
            if (PortTipi != 2)
            {
                while (BytesToRead > 0 && ReadByte() >= 0)
                {
                }
            }
        }
    }
}
