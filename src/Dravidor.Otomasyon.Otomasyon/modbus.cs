/*
 * Wraps a SerialPort for Modbus use. Open configures and opens the port and Close closes it; each
 * returns whether it acted and describes the outcome in modbusStatus. CheckResponse validates a
 * received frame by computing the Modbus CRC-16 over all but its last two bytes and comparing the
 * result with those bytes, low byte first. read fills a buffer from the port one byte at a time.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
namespace Dravidor.Otomasyon.Otomasyon
{
    class modbus
    {

        SerialPort sPort;
        public string modbusStatus;

        public modbus()
        {
            sPort = new SerialPort();
        }

        ~modbus()
        {
        }

        /// <summary>
        /// Settings are applied only when the port is closed. If it is already open, the call
        /// changes nothing except modbusStatus and returns false. Read and write timeouts are fixed
        /// at 1000 ms.
        /// </summary>
        public bool Open(string portName, int baudRate, int databits, Parity parity, StopBits stopBits)
        {
            if (!sPort.IsOpen == true)
            {
                sPort.PortName = portName;
                sPort.BaudRate = baudRate;
                sPort.DataBits = databits;
                sPort.Parity = parity;
                sPort.StopBits = stopBits;
                sPort.ReadTimeout = 1000;
                sPort.WriteTimeout = 1000;
                try
                {
                    sPort.Open();
                }
                catch (Exception msg)
                {
                    modbusStatus = "Error: Port " + portName + " can not be opened ! <" + msg.Message;
                    return false;
                }
                modbusStatus = portName + " port is opened !";
                return true;

            }
            else
            {
                modbusStatus = portName + " port is already opened !";
                return false;
            }
        }

        /// <summary>
        /// Returns false both when closing fails and when the port was not open. Only modbusStatus
        /// tells the two cases apart.
        /// </summary>
        public bool Close()
        {
            if (sPort.IsOpen)
            {
                try
                {
                    sPort.Close();
                }
                catch (Exception msg)
                {
                    modbusStatus = "Error: Port " + sPort.PortName + " can't be closed ! <" + msg.Message;
                    return false;
                }
                modbusStatus = sPort.PortName + " port is closed !";
                return true;
            }
            else
            {
                modbusStatus = sPort.PortName + " port is already closed !";
                return false;
            }
        }

        /// <summary>
        /// Modbus CRC-16: start at 0xFFFF and XOR in each byte. Then shift right eight times,
        /// XORing 0xA001 whenever a 1 bit falls out. The last two bytes of message are skipped
        /// because they hold the received CRC.
        /// </summary>
        private void calculateCRC(List<byte> message, ref byte[] CRC)
        {
            ushort CRCFull = 0xFFFF;
            byte CRCHigh = 0xFF, CRCLow = 0xFF;


            for (int i = 0; i < message.Count - 2; ++i)
            {
                CRCFull = (ushort)(CRCFull ^ message[i]);
                for (int j = 0; j < 8; ++j)
                {
                    ushort CRCLSB = (ushort)(CRCFull & 0x0001);
                    CRCFull = (ushort)((CRCFull >> 1) & 0x7FFF);

                    if (CRCLSB == 1)
                    {
                        CRCFull = (ushort)(CRCFull ^ 0xA001);
                    }
                }
            }
            // The low byte goes to CRC[0] and the high byte to CRC[1], matching the low-byte-first
            // order Modbus uses on the wire.
            CRC[1] = CRCHigh = (byte)((CRCFull >> 8) & 0xFF);
            CRC[0] = CRCLow = (byte)(CRCFull & 0xFF);
        }

        /// <summary>
        /// Example: for 01 03 00 00 00 01 84 0A, the CRC of the first six bytes is 0x0A84.
        /// CRC[0]=0x84 and CRC[1]=0x0A match the trailing pair, so the result is true. A response
        /// shorter than two bytes makes the indexing throw.
        /// </summary>
        public bool CheckResponse(List<byte> response)
        {
            byte[] CRC = new byte[2];
            this.calculateCRC( response, ref CRC);
            if (CRC[0] == response[response.Count - 2] && CRC[1] == response[response.Count - 1])
                return true;
            return false;
        }



        /// <summary>
        /// Blocks on each byte. If a byte does not arrive within ReadTimeout (1000 ms when the port
        /// was opened through Open), ReadByte throws TimeoutException and the buffer is left partly
        /// filled.
        /// </summary>
        private void read(ref byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (byte)sPort.ReadByte();
            }
        }
    }
}
