using System;
using System.IO.Ports;

namespace TuneCP9010_IND
{
    //***** Modbus RTU и МЭК 60870-5-101 по последовательному порту ========
    public class ClassModBusRTU_ble
    {
        private SerialPort port;

        private byte[] sendData = new byte[256];    // последний отправленный пакет
        private int sendLen;

        private byte[] rcBuf = new byte[4096];      // принимаемый пакет
        private int rcLen;

        public string nameComport = "";
        public bool F_useBle = false;
        public int LastError;
        public DateTime TimeTX;
        public DateTime TimeRC;

        //================================================
        public bool OpenComPort(string name, int baud, bool option)
        {
            CloseComPort();
            nameComport = name;
            try
            {
                port = new SerialPort(name, baud, Parity.None, 8, StopBits.One);
                port.Handshake = Handshake.None;
                port.ReadTimeout = 50;
                port.WriteTimeout = 200;
                port.Open();
            }
            catch
            {
                port = null;
                return false;
            }
            rcLen = 0;
            LastError = 0;
            return true;
        }

        public void CloseComPort()
        {
            if (port != null)
            {
                try { port.Close(); } catch { }
                port = null;
            }
            rcLen = 0;
        }

        public bool isOpenPort()
        {
            return port != null && port.IsOpen;
        }

        public int getBaudRate()
        {
            return (port != null) ? port.BaudRate : 0;
        }

        public string[] GetPortsName()
        {
            return SerialPort.GetPortNames();
        }

        public string Hex(byte b)
        {
            return b.ToString("X2");
        }

        //================================================
        private static ushort Crc(byte[] buf, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int j = 0; j < 8; j++)
                    crc = (ushort)(((crc & 1) != 0) ? ((crc >> 1) ^ 0xA001) : (crc >> 1));
            }
            return crc;
        }

        private bool Write(byte[] buf, int len)
        {
            sendLen = len;
            LastError = 0;
            TimeTX = DateTime.Now;
            try
            {
                port.DiscardInBuffer();
                rcLen = 0;
                port.Write(buf, 0, len);
                return true;
            }
            catch
            {
                LastError = 1;
                return false;
            }
        }

        private bool SendRTU(int len)
        {
            ushort crc = Crc(sendData, len);
            sendData[len++] = (byte)(crc & 0xFF);
            sendData[len++] = (byte)(crc >> 8);
            return Write(sendData, len);
        }

        public bool Send(byte addr, byte func, short a, short b)
        {
            sendData[0] = addr;
            sendData[1] = func;
            sendData[2] = (byte)(a >> 8);
            sendData[3] = (byte)a;
            sendData[4] = (byte)(b >> 8);
            sendData[5] = (byte)b;
            return SendRTU(6);
        }

        public bool Send(byte addr, byte func, short start, short count, ushort[] buf, int offset)
        {
            int n = 7;
            sendData[0] = addr;
            sendData[1] = func;
            sendData[2] = (byte)(start >> 8);
            sendData[3] = (byte)start;
            sendData[4] = (byte)(count >> 8);
            sendData[5] = (byte)count;
            sendData[6] = (byte)(count * 2);
            for (int i = 0; i < count; i++)
            {
                sendData[n++] = (byte)(buf[offset + i] >> 8);
                sendData[n++] = (byte)buf[offset + i];
            }
            return SendRTU(n);
        }

        public void GetSendData(ref byte[] sd)
        {
            if (sd == null || sd.Length < sendLen)
                sd = new byte[sendLen];
            Array.Copy(sendData, sd, sendLen);
        }

        //================================================
        // Дописывает в буфер то, что пришло в порт; false, если порт закрыт.
        private bool Receive()
        {
            if (!isOpenPort())
                return false;
            try
            {
                int n = Math.Min(port.BytesToRead, rcBuf.Length - rcLen);
                if (n > 0)
                    rcLen += port.Read(rcBuf, rcLen, n);
            }
            catch
            {
                return false;
            }
            return true;
        }

        // Отдаёт len байт из начала буфера и сдвигает остаток.
        private void Take(ref byte[] rc, int len)
        {
            if (rc == null || rc.Length < len)
                rc = new byte[Math.Max(len, 256)];
            Array.Copy(rcBuf, rc, len);
            rcLen -= len;
            Array.Copy(rcBuf, len, rcBuf, 0, rcLen);
            TimeRC = DateTime.Now;
        }

        private void Drop(int len)
        {
            rcLen -= len;
            Array.Copy(rcBuf, len, rcBuf, 0, rcLen);
        }

        public bool GetReceivedData(ref byte[] rc, out int len, out bool exception)
        {
            exception = false;
            Receive();
            len = rcLen;
            if (rcLen < 5)
                return false;
            int need;
            byte func = rcBuf[1];
            // 0xE8 and 168 (0xA8) carry the 0x80 bit themselves: a 5-byte frame with a good CRC is
            // their exception, anything else their 8-byte reply.
            bool exc = (func & 0x80) != 0 && (Crc(rcBuf, 5) == 0 || (func != 0xE8 && func != 0xA8));
            if (exc)
                need = 5;
            else if (func == 1 || func == 2 || func == 3 || func == 4 || func == 0x14 || func == 100)
                need = 5 + rcBuf[2];
            else
                need = 8;
            if (rcLen < need)
                return false;
            if (Crc(rcBuf, need) != 0)
            {
                Drop(need);
                return false;
            }
            exception = exc;
            Take(ref rc, need);
            len = need;
            return true;
        }

        //***** МЭК 60870-5-101 ===========================
        private static byte Sum(byte[] buf, int from, int cnt)
        {
            int s = 0;
            for (int i = from; i < from + cnt; i++)
                s += buf[i];
            return (byte)s;
        }

        public void Send101(byte[] tx, int len)
        {
            Array.Copy(tx, sendData, len);
            if (tx[0] == 0x68)
                sendData[len++] = Sum(sendData, 4, sendData[1]);
            else
                sendData[len++] = Sum(sendData, 1, 2);
            sendData[len++] = 0x16;
            Write(sendData, len);
        }

        public int OutText(out byte[] tx)
        {
            tx = new byte[sendData.Length];
            Array.Copy(sendData, tx, sendLen);
            return sendLen;
        }

        public bool GetReceivedData101(ref byte[] rc, out int len, out bool e)
        {
            e = false;
            Receive();
            len = rcLen;
            if (rcLen < 1)
                return false;
            int need;
            bool ok;
            switch (rcBuf[0])
            {
                case 0xE5:
                    need = 1;
                    ok = true;
                    break;
                case 0x10:
                    need = 5;
                    if (rcLen < need) return false;
                    ok = rcBuf[3] == Sum(rcBuf, 1, 2) && rcBuf[4] == 0x16;
                    break;
                case 0x68:
                    if (rcLen < 4) return false;
                    need = rcBuf[1] + 6;
                    if (rcLen < need) return false;
                    ok = rcBuf[2] == rcBuf[1] && rcBuf[3] == 0x68
                        && rcBuf[need - 2] == Sum(rcBuf, 4, rcBuf[1]) && rcBuf[need - 1] == 0x16;
                    break;
                default:
                    need = 1;
                    ok = false;
                    break;
            }
            if (!ok)
            {
                Drop(need);
                return false;
            }
            Take(ref rc, need);
            len = need;
            return true;
        }
    }
}
