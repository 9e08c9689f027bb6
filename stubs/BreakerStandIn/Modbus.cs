// Stand-in for the breakers' Modbus slave: answers a request PDU from the addressed device's register bank
// (FC03/04 read, FC05 coil, FC06 single, FC16 multiple, vendor FC 0x70 write on UEM5Z1 kinds, vendor FC 0x76 single
// write on the gateway), or with a Modbus exception: 01 unknown function, 02 address not held, 03 bad quantity.
using System;

namespace BreakerStandIn
{
    public static class Modbus
    {
        public static readonly object Sync = new object();

        /// <summary>Reply PDU (function code and data) for a request PDU.</summary>
        public static byte[] Handle(Device d, byte[] pdu)
        {
            byte fc = pdu[0];
            if (!(fc >= 3 && fc <= 6 || fc == 0x10 || fc == 0x70 && d.IsUem || fc == 0x76 && d.Kind == "gateway")) return Exception(fc, 1);
            if (pdu.Length < 5) return Exception(fc, 3);
            int reg = pdu[1] << 8 | pdu[2], n = pdu[3] << 8 | pdu[4];
            lock (Sync)
            {
                switch (fc)
                {
                    case 0x03:
                    case 0x04:
                        if (n < 1 || n > 125) return Exception(fc, 3);
                        if (reg + n > d.Limit) return Exception(fc, 2);
                        ushort[] bank = fc == 3 ? d.H : d.I;
                        byte[] reply = new byte[2 + 2 * n];
                        reply[0] = fc;
                        reply[1] = (byte)(2 * n);
                        for (int i = 0; i < n; i++)
                        {
                            reply[2 + 2 * i] = (byte)(bank[reg + i] >> 8);
                            reply[3 + 2 * i] = (byte)bank[reg + i];
                        }
                        return reply;
                    case 0x05:
                        if (n != 0xFF00 && n != 0x0000) return Exception(fc, 3);
                        if (reg >= d.Limit) return Exception(fc, 2);
                        d.C[reg] = n == 0xFF00;
                        d.AfterWrite(reg, 1, true);
                        return Copy(pdu, 5);
                    case 0x76:
                    case 0x06:
                        if (reg >= d.Limit) return Exception(fc, 2);
                        d.H[reg] = (ushort)n;
                        d.AfterWrite(reg, 1, false);
                        return Copy(pdu, 5);
                    case 0x70:
                    case 0x10:
                        if (n < 1 || n > 123 || pdu.Length < 6 || pdu[5] != 2 * n || pdu.Length < 6 + 2 * n) return Exception(fc, 3);
                        if (reg + n > d.Limit) return Exception(fc, 2);
                        for (int i = 0; i < n; i++) d.H[reg + i] = (ushort)(pdu[6 + 2 * i] << 8 | pdu[7 + 2 * i]);
                        d.AfterWrite(reg, n, false);
                        return Copy(pdu, 5);
                }
                return null;
            }
        }

        static byte[] Exception(byte fc, byte code) => new byte[] { (byte)(fc | 0x80), code };

        static byte[] Copy(byte[] pdu, int count)
        {
            byte[] copy = new byte[count];
            Array.Copy(pdu, copy, count);
            return copy;
        }

        public static ushort Crc16(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++) crc = (crc & 1) != 0 ? (ushort)(crc >> 1 ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        /// <summary>Length of the RTU frame that starts the buffer, or -1 while it cannot be told yet.</summary>
        public static int RtuLength(byte[] buf, int count)
        {
            if (count < 2) return -1;
            switch (buf[1])
            {
                case 0x01: case 0x02: case 0x03: case 0x04: case 0x05: case 0x06: case 0x76: return 8;
                case 0x10: case 0x70: return count < 7 ? -1 : 9 + buf[6];
                default: return -1;
            }
        }
    }
}
