// Stand-in for the driver API of the screen editor (BradeVel.BaseClasses.EditDriver): the driver's
// settings by key, and its conversion of device addresses between text and device items.
namespace BradeVel.BaseClasses.EditDriver
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;

    public class DriverApi
    {
        private static readonly string[] Defaults =
        {
            "[node],model", "0",
            "[node],ipaddress", "192.168.0.1",
            "[node],portno", "1024",
            "dev,model", "0",
        };

        // Device names and the device codes that stand in devdata[2].
        private static readonly string[] BitNames =
            { "X", "Y", "EX", "EY", "M", "L", "R", "TD", "TDN", "SS", "WDT", "MS", "TMR", "CT", "CU", "RCU", "WR", "WN" };
        private static readonly byte[] BitCodes =
            { 128, 129, 132, 133, 130, 131, 224, 225, 233, 226, 227, 228, 229, 230, 231, 232, 0, 1 };
        private static readonly string[] WordNames =
            { "WX", "WY", "WEX", "WEY", "WM", "WL", "WR", "WN", "TC", "DX", "DY", "DEX", "DEY", "DM", "DL", "DR", "DN" };
        private static readonly byte[] WordCodes =
            { 128, 129, 132, 133, 130, 131, 0, 1, 96, 32, 33, 38, 39, 34, 35, 36, 37 };

        // A device item: [0] loop, [1] unit, [2] device code, [3] flags, [4] and [5] the address,
        // [6] the bit number.
        private const int ItemLength = 7;
        private const byte BitName = 1, Linked = 2, HasBit = 4;

        private readonly Hashtable settings = new Hashtable();

        public DriverApi()
        {
            SetDefault();
        }

        public object this[string key]
        {
            get { return settings[key]; }
            set { settings[key] = value; }
        }

        // Puts the driver's default settings back.
        public void SetDefault()
        {
            for (int i = 0; i < Defaults.Length; i += 2)
                settings[Defaults[i]] = Defaults[i + 1];
        }

        // Reads [LOOP/UNIT/]NAME ADDRESS[.BIT]; returns 0 and the item, or non-zero.
        public uint StringToDeviceItem(ushort usModel, string str, ref byte[] devdata, bool bEndian)
        {
            byte[] item = new byte[ItemLength];
            string[] parts = str.Split('/');
            if (parts.Length == 3)
            {
                if (!byte.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out item[0]) ||
                    !byte.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out item[1]))
                    return 1;
                item[3] = Linked;
            }
            else if (parts.Length != 1)
                return 1;

            string device = parts[parts.Length - 1];
            string name = "";
            foreach (string known in BitNames.Concat(WordNames))
                if (known.Length > name.Length && device.StartsWith(known, StringComparison.Ordinal))
                    name = known;
            if (name.Length == 0)
                return 1;

            string[] number = device.Substring(name.Length).Split('.');
            ushort address;
            if (number.Length > 2 || number[0].Length > 4 || !ParseHex(number[0], out address))
                return 1;
            if (number.Length == 2)
            {
                ushort bit;
                if (number[1].Length != 1 || !ParseHex(number[1], out bit))
                    return 1;
                item[6] = (byte)bit;
                item[3] |= HasBit;
            }

            // WR and WN are bit names too: they are taken as such when a bit number follows.
            int bitIndex = Array.IndexOf(BitNames, name), wordIndex = Array.IndexOf(WordNames, name);
            if (bitIndex >= 0 && (wordIndex < 0 || number.Length == 2))
            {
                item[3] |= BitName;
                item[2] = BitCodes[bitIndex];
            }
            else
                item[2] = WordCodes[wordIndex];

            item[bEndian ? 5 : 4] = (byte)address;
            item[bEndian ? 4 : 5] = (byte)(address >> 8);
            devdata = item;
            return 0;
        }

        // Writes an item as text: [LOOP/UNIT/]NAME, the address in hex without leading zeros, [.BIT].
        public uint DeviceItemToString(ushort usModel, byte[] devdata, ref string str, bool bEndian)
        {
            if (devdata == null || devdata.Length < ItemLength)
                return 1;
            bool isBit = (devdata[3] & BitName) != 0;
            int index = Array.IndexOf(isBit ? BitCodes : WordCodes, devdata[2]);
            if (index < 0)
                return 1;

            int address = bEndian ? devdata[4] << 8 | devdata[5] : devdata[5] << 8 | devdata[4];
            string text = (isBit ? BitNames : WordNames)[index] + address.ToString("X");
            if ((devdata[3] & HasBit) != 0)
                text += "." + devdata[6].ToString("X");
            if ((devdata[3] & Linked) != 0)
                text = devdata[0] + "/" + devdata[1] + "/" + text;
            str = text;
            return 0;
        }

        // A system device is a WR word address with no loop and unit.
        public bool IsSystemDeviceItem(byte[] devdata)
        {
            return devdata[2] == 0 && (devdata[3] & (BitName | Linked)) == 0;
        }

        // The default address of a kind: 0 system (WR0), 1 bit (X0), 2 word (WX0).
        public uint GetDefaultAddress(ushort usModel, byte kind, ref byte[] devdata)
        {
            string[] addresses = { "WR0", "X0", "WX0" };
            return kind < addresses.Length ? StringToDeviceItem(usModel, addresses[kind], ref devdata, false) : 1;
        }

        private static bool ParseHex(string text, out ushort value)
        {
            return ushort.TryParse(text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
        }
    }
}
