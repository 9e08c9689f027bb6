// Stand-in for the breaker devices the tool talks to (UEM5Z1, UEM5Z1_001, 3PN, 1PN, RCY 1P/3P, AssembleBreaker,
// gateway): one register bank per Modbus address, filled at start in the encodings CommunicateDLL decodes, and the
// device's own reactions to writes (command registers, cleared records, address moves, mirrored registers).
using System;
using System.Collections.Generic;

namespace BreakerStandIn
{
    public class Device
    {
        public readonly string Kind;
        public int Address;
        public readonly ushort[] H = new ushort[65536], I = new ushort[65536];
        public readonly bool[] C = new bool[65536];
        public readonly int Limit;        // registers at or above this are not held (exception 02)
        readonly int addressReg, commandReg;
        readonly Dictionary<int, int[]> mirrors = new Dictionary<int, int[]>();   // holding reg -> (bank 'h'/'i', reg) pairs

        public bool IsUem => Kind == "uem5z1" || Kind == "uem5z1_001" || Kind == "ueq5" || Kind == "uem5z1_lsit";

        public Device(string kind, int address, int type, int ratedCurrent)
        {
            Kind = kind;
            Address = address;
            Limit = kind == "assemble" ? 0x10000 : 0x0400;
            DateTime now = DateTime.Now;
            switch (kind)
            {
                case "uem5z1":
                case "uem5z1_001":
                case "ueq5":
                case "uem5z1_lsit":
                    addressReg = kind == "ueq5" ? 0x00C8 : kind == "uem5z1_lsit" ? 0x001A : 0x0203; commandReg = 0x0250;
                    mirrors[0x0206] = new[] { 'i', 0x0004, 'i', 0x0206 };
                    mirrors[0x0207] = new[] { 'i', 0x0207, 'h', 0x000E };
                    mirrors[0x0203] = new[] { 'i', 0x0205 };
                    if (kind == "uem5z1_001") mirrors[0x021B] = new[] { 'h', 0x000F };
                    Set(H, 0x0206, type > 0 ? type : kind == "uem5z1" ? 13 : 50, ratedCurrent > 0 ? ratedCurrent : kind == "uem5z1" ? 400 : 250);
                    Set(H, 0x0203, address, 3, 4);                       // address, 9600, 1 stop bit + even parity
                    if (addressReg != 0x0203) Set(H, addressReg, address);   // UEQ5, LSIT: their address register
                    Set(H, 0x0009, 0x2024, 0x0315, 0x0001, 0x00A7);      // ID
                    Set(H, 0x0255, 0x2024, 0x0315, 0x0001, 0x00A7);
                    Set(H, 0x0200, Bcd(now.Second) << 8 | Bcd(now.Minute), Bcd(now.Hour) << 8 | Bcd(now.Day), Bcd(now.Month) << 8 | Bcd(now.Year % 100));
                    Set(H, 0x0251, 0x0030, 0x1015, 0x0124);              // factory time 24-01-15 10:30:00
                    Set(H, 0x0254, 0x0B0A);                              // software 1.1, hardware 1.0
                    Set(H, 0x025A, 1000, 1000); Set(I, 0x025C, 1000);   // power, voltage, current coefficients
                    Set(H, 0x028A, 1); Set(I, 0x028A, 1);                // voltage present
                    if (kind == "uem5z1_001")                             // protection in the codes Class_UEM5Z1_001 reads: overload 250A 80% 60s
                    {                                                     // 报警+脱扣, short delay 4*Ir 0.1s 脱扣, instantaneous 8*In 脱扣, ground 0.6*In 0.4s 脱扣
                        Set(H, 0x0221, 9, 80, 2, 3, 4, 0, 2, 2, 8, 2);
                        Set(H, 0x023D, 6, 1, 3, 2);
                    }
                    else                                                  // in the codes Class_UEM5Z1 reads: cooling 10s, overload 125A 100% 12s 报警+脱扣,
                    {                                                     // short delay 3*Ir 80% 0.3s, instantaneous 5*In 脱扣, temperature 110/100℃ 20s 报警,
                        Set(H, 0x0220, 20, 2, 100, 1, 3, 3, 80, 3, 0, 5, 2, 110, 100, 20, 1, 0, 0,   // neutral OFF, under-/overvoltage
                            165, 180, 10, 0, 275, 260, 10, 0, 70, 80, 10, 0);                        // 165/180V, 275/260V, phase loss 70/80%
                        Set(H, 0x0289, 30);                               // VDS 30V
                    }
                    Set32(I, 0x0010, 20950, 20880, 21150, 62980, 6880, 6860, 6950, 20690, 22050, 21980, 22260, 66290);
                    Set32(I, 0x0028, 220100, 219800, 220400, 220100, 100200, 99800, 101000, 100333, 1200);
                    Set(I, 0x003A, 950, 950, 950, 950);
                    Set32(I, 0x003E, 1234567, 1230000, 1240000, 3704567, 405000, 404000, 407000, 1216000, 1299500, 1294700, 1305300, 3899500, 1024);
                    Set(I, 0x0058, 5000, 1200, 2400, 1200, 352, 348, 355, 330, 1);   // 50 Hz, angles, temperatures, closed
                    Set32(I, 0x0061, 381200, 380900, 381500);
                    Set32(I, 0x0067, 300);                                // ground current 0.3 A (UEM5Z1_001)
                    Set(I, 0x0080, 3, 1, 1, 1, 0, 0, 0, 0, 2, 15, 0, 3, 0);  // statistics
                    for (int n = 0; n < 3; n++)                           // fault records 1-3, alarm records 1-2
                        Set(I, 0x00A0 + 0x10 * n, (n + 1) << 8 | 1, 480 + n, 470, 475, 10, 2201, 2198, 2204, 352, 348, 355, 330, 0x0030, 0x1015 + n, 0x0124);
                    for (int n = 0; n < 2; n++)
                        Set(I, 0x0150 + 0x10 * n, 1 << 8 | (n + 1), 420, 410, 415, 8, 2201, 2198, 2204, 352, 348, 355, 330, 0x0015, 0x0910 + n, 0x0224);
                    Set(I, 0x0260, 12, 11, 13, 36);
                    Set(I, 0x027A, 100, 99, 101, 1);
                    break;
                case "3pn":
                    addressReg = 0x0206; commandReg = 0x0250;
                    Set(I, 0x0004, type > 0 ? type : 5);
                    Set(I, 0x000E, ratedCurrent > 0 ? ratedCurrent : 63);
                    Set32(I, 0x0010, 13860, 4550, 14590, 13860, 220100, 219800, 220400, 220100, 21000, 20800, 21200, 21000);
                    Set(I, 0x0028, 950, 950, 950, 950);
                    Set32(I, 0x002C, 523400, 520100, 526800, 1570300);
                    Set(I, 0x0034, 5000, 1200, 2400, 1200, 5, 352, 0, 1, 0x2024, 0x0315, 0x0002, 0x00B1);  // ..leakage, temp, fault, closed, ID
                    Set32(I, 0x0040, 300);
                    Set(I, 0x0042, 35, 36, 34, 33);
                    Set(I, 0x0080, 2, 1, 1, 0, 0, 0, 0, 0, 0, 1, 12);
                    Set(H, 0x0203, ratedCurrent > 0 ? ratedCurrent : 63, 300, 220, address, 3);
                    Set(H, 0x0251, 123);
                    break;
                case "1pn":
                    addressReg = 0x0156; commandReg = 0x01D0;
                    mirrors[0x015B] = new[] { 'i', 0x0004 };
                    Set(H, 0x015B, type > 0 ? type : 2);
                    Set(I, 0x0008, ratedCurrent > 0 ? ratedCurrent : 32);
                    SetF(I, 0x0010, 15.2f); Set(I, 0x0012, 12); SetF(I, 0x0013, 220.3f); Set(I, 0x0015, 36);
                    SetF(I, 0x0016, 3.349f, 123.4f);
                    Set(I, 0x001A, 5000, 0, 0, 1, 0x2024, 0x0315, 0x0003, 0x00C2);
                    Set(I, 0x0024, 35, 34);
                    Set(I, 0x0030, 2, 1, 1, 0, 0, 0, 0, 0, 0, 1, 10);
                    Set(H, 0x0153, ratedCurrent > 0 ? ratedCurrent : 32, 30, 220, address);
                    Set(H, 0x01D1, 11);
                    break;
                case "1p_ryc":
                case "3p_ryc":
                    addressReg = 0x000C; commandReg = 0x001C;
                    Set(H, 0x0005, 0, 1, 0, 2203, 2198, 2205, 0, address, 3, 0, 0, 0, type > 0 ? type : kind == "1p_ryc" ? 1 : 4);
                    Set(H, 0x0013, 190, 50, 195, 3, 270, 50, 265, 3);
                    Set(H, 0x001D, 11);
                    break;
                case "assemble":
                    addressReg = 0xA028; commandReg = -1;
                    Set(H, 0x4E21, 0x000E);                                // circuits 1-3 closed
                    SetF(H, 0x4E38, 220.5f, 30.2f, 0.01f, 6.3f, 0.5f, 0.95f, 1234.5f, 12.3f);
                    for (int n = 0; n < 3; n++)
                    {
                        int b = 0x4EC3 + 0x56 * n;
                        Set(H, b, n == 0 ? 0 : 2, new[] { 63, 32, 16 }[n], 1, 35, 2205);
                        Set32(H, b + 5, 1020 + 100 * n);
                        Set(H, b + 7, 3);
                        Set32(H, b + 8, 2200, 150, 950);
                        SetF(H, b + 14, 321.5f + n);
                    }
                    Set(H, 0xA028, address, 3, 0);
                    Set(H, 0xA030, now.Year % 100, now.Month, now.Day, now.Hour, now.Minute, now.Second);
                    break;
                case "gateway":
                    addressReg = 0x0156; commandReg = -1;
                    Set(H, 0x0156, address);
                    Set(H, 0x015B, type > 0 ? type : 0x16);
                    Set(H, 0x01D1, 10);
                    break;
                default:
                    throw new ArgumentException("unknown device kind " + kind);
            }
            foreach (var m in mirrors) Mirror(m.Key);
        }

        static int Bcd(int v) => v / 10 << 4 | v % 10;

        public static void Set(ushort[] bank, int reg, params int[] values)
        {
            for (int i = 0; i < values.Length; i++) bank[reg + i] = (ushort)values[i];
        }

        static void Set32(ushort[] bank, int reg, params long[] values)
        {
            for (int i = 0; i < values.Length; i++) Set(bank, reg + 2 * i, (int)(values[i] >> 16 & 0xFFFF), (int)(values[i] & 0xFFFF));
        }

        static void SetF(ushort[] bank, int reg, params float[] values)
        {
            for (int i = 0; i < values.Length; i++) Set32(bank, reg + 2 * i, BitConverter.ToUInt32(BitConverter.GetBytes(values[i]), 0));
        }

        void Mirror(int reg)
        {
            int[] to = mirrors[reg];
            for (int i = 0; i < to.Length; i += 2) (to[i] == 'h' ? H : I)[to[i + 1]] = H[reg];
        }

        /// <summary>The device's reaction to holding registers (or coils) just written.</summary>
        public void AfterWrite(int reg, int count, bool coil)
        {
            for (int r = reg; r < reg + count; r++)
            {
                if (Kind == "assemble" && r >= 0x7531 && r <= 0x7536)
                {
                    int n = (r - 0x7531) / 2 + 1;
                    bool close = (r - 0x7531) % 2 == 0;
                    H[0x4EC3 + 0x56 * (n - 1) + 2] = (ushort)(close ? 1 : 2);
                    H[0x4E21] = (ushort)(close ? H[0x4E21] | 1 << n : H[0x4E21] & ~(1 << n));
                }
                if (coil) continue;
                if (mirrors.ContainsKey(r)) Mirror(r);
                if (r == commandReg) Command(H[r]);
                if (r == addressReg && H[r] >= 1 && H[r] <= 255) Address = H[r];
            }
        }

        void Command(int value)
        {
            if (IsUem)
            {
                ushort state = I[0x0060];
                if (value == 0x0006) state = 2;
                else if (value == 0x0004) state = 0;
                else if (value == 0x0010 && state == 0) state = 1;
                else if (value == 0x0001 && state == 2) state = 1;
                else if (value == 0x1000) { Clear(0x00A0, 0xA0); Clear(0x0080, 8); }
                else if (value == 0x2000) Clear(0x0150, 0xA0);
                else if (value == 0x4000) Clear(0x0080, 0x0D);
                else if (value == 0xFFF0) { Clear(0x003E, 0x18); Clear(0x0260, 0x18); }
                I[0x0060] = state;
                return;
            }
            int stateReg = Kind == "3pn" ? 0x003B : Kind == "1pn" ? 0x001D : 0x0006;
            ushort[] bank = Kind.EndsWith("ryc") ? H : I;
            if (value == 0x0001) bank[stateReg] = 1;
            else if (value == 0x0004 || value == 0x0003 || value == 0x0011) bank[stateReg] = 0;
        }

        void Clear(int reg, int count) => Array.Clear(I, reg, count);
    }
}
