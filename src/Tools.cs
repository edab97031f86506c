/*
 * Static helpers convert IP addresses, firmware version words, percentages and hex strings, and a
 * WinForms combo item maps display text to an integer value. An 8-bit table-driven CRC signs and
 * checks the protocol frames. The hex readers consume characters from the front of a ref string,
 * so successive calls can walk along a field, as Hex2Ip does.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace RENSABEX
{    
    class Tools
    {
        /// <summary>
        /// Each octet becomes two uppercase hex digits: 192, 168, 1, 10 give "C0A8010A". Values
        /// above 255 produce more digits.
        /// </summary>
        public static string IP2Hex(int addr1, int addr2, int addr3, int addr4)
        {
            String hex1 = (addr1).ToString("X2");
            String hex2 = (addr2).ToString("X2");
            String hex3 = (addr3).ToString("X2");
            String hex4 = (addr4).ToString("X2");
            String indirizzoHEX = hex1 + hex2 + hex3 + hex4;
            return indirizzoHEX;
        }
        public static string Hex2Ip(string hex_str)
        {
            int addressBytes3;
            int addressBytes2;
            int addressBytes1;
            int addressBytes0;
            
            
            addressBytes3 = GetIntFromHex(2, ref hex_str, true);
            addressBytes2 = GetIntFromHex(2, ref hex_str, true);
            addressBytes1 = GetIntFromHex(2, ref hex_str, true);
            addressBytes0 = GetIntFromHex(2, ref hex_str, true);

            String indirizzoIP = "" + addressBytes3 + "." + addressBytes2 + "." + addressBytes1 + "." + addressBytes0;
            return indirizzoIP;
        }
        /// <summary>
        /// Only the low 32 bits are swapped and any higher bits are dropped: 0x11223344 becomes
        /// 0x44332211.
        /// </summary>
        public static ulong ReverseBytes(ulong value)
        {
            // 4321 => 1234
            ulong byte1 = (value & 0x000000FF) << 24;
            ulong byte2 = (value & 0x0000FF00) << 8;
            ulong byte3 = (value & 0x00FF0000) >> 8;
            ulong byte4 = (value & 0xFF000000) >> 24;

            return byte1 | byte2 | byte3 | byte4;
        }
        /// <summary>
        /// Bits 0 to 5 are build, 6 to 10 subminor and 11 to 15 minor, and higher bits are ignored.
        /// For example, 0x0841 gives "1.1.1".
        /// </summary>
        public static string FirmwareVerToString(uint fw_ver)
        {
            string build = "";
            string subminor = "";
            string minor = "";
            build = ((fw_ver & 0x003F)).ToString();
            subminor = ((fw_ver & 0x7C0) >> 6).ToString();
            minor = ((fw_ver & 0xF800) >> 11).ToString();

            return minor + "." + subminor + "." + build ;
        }        
        /// <summary>
        /// Integer division truncates, so 254 gives 100, 127 gives 50 and 1 gives 0.
        /// </summary>
        public static int Byte254Perc(int value)
        {
            return (100 * value) / 254;
        }
        /// <summary>
        /// Returns 0 both when the string is shorter than n and when the text is not hex, which a
        /// caller cannot tell apart from a real zero. The string is advanced only on success with
        /// updateString set.
        /// </summary>
        public static int GetIntFromHex(int n, ref string value, bool updateString)
        {
            if (value.Length >= n)
            {
                if (int.TryParse(value.Substring(0, n), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int Valuetmp))
                {
                    if (updateString)
                        value = value.Substring(n);
                    return Valuetmp;
                }
                return 0;
            }
            return 0;
        }
        /// <summary>
        /// If value is shorter than n, this returns an empty string and leaves value unchanged.
        /// </summary>
        public static string GetnCharFromString(int n, ref string value, bool updateString)
        {
            if (value.Length >= n)
            {
                String strValue = value.Substring(0, n);
                if (updateString)
                    value = value.Substring(n);
                return strValue;
            }
            return "";
        }
        /// <summary>
        /// Two characters make one byte, high nibble first, so "1F3A" gives { 0x1F, 0x3A }.
        /// </summary>
        public static byte[] StringToByteArrayFastest(string hex)
        {
            if (hex.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return arr;
        }
        public static int GetHexVal(char hex)
        {
            int val = hex;
            //For uppercase A-F letters:
            return val - (val < 58 ? 48 : 55);
        }

    }

    class ComboBehaviourItem
    {
        public string Text { get; set; }
        public int Value { get; set; }
        public override string ToString()
        {
            return Text;
        }
        /// <summary>
        /// Matches on Value only. A missing item returns 0, the same as a match on the first entry.
        /// </summary>
        public static int GetComboboxIndex(ComboBox combo, ComboBehaviourItem item)
        {
            int i = 0;
            foreach (ComboBehaviourItem cbi in combo.Items.Cast<ComboBehaviourItem>())
            {
                if (cbi.Value == item.Value) return i;
                i++;
            }
            return 0;
        }
        /// <summary>
        /// Fills the behaviour boxes of the light, group and broadcast pages with every
        /// DaliActionValue but the DALI_ACTION_LAST marker: DALI_MAX_LEVEL_ACTION shows as
        /// "Max level".
        /// </summary>
        public static void FillBehaviourCombos(params ComboBox[] combos)
        {
            foreach (ComboBox combo in combos)
            {
                foreach (MProtHandler.DaliActionValue action in Enum.GetValues(typeof(MProtHandler.DaliActionValue)))
                {
                    // Items are appended, so filling the same combo twice duplicates its entries.
                    if (action == MProtHandler.DaliActionValue.DALI_ACTION_LAST) continue;
                    string text = action.ToString().Replace("DALI_", "").Replace("_ACTION", "").Replace('_', ' ').ToLower();
                    combo.Items.Add(new ComboBehaviourItem { Text = char.ToUpper(text[0]) + text.Substring(1), Value = (int)action });
                }
            }
        }
        /// <summary>
        /// Like the overload above, but a cast failure on a non-ComboBehaviourItem entry is logged
        /// and also gives 0.
        /// </summary>
        public static int GetComboboxIndex(ComboBox combo, int value)
        {
            try
            {
                int i = 0;
                foreach (ComboBehaviourItem cbi in combo.Items.Cast<ComboBehaviourItem>())
                {
                    if (cbi.Value == value) return i;
                    i++;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("E0021 " + ex.Message);
            }
            return 0;
        }
    }


    class CRC
    {
        const byte CRC7_POLY = 0x91;
        /// <summary>
        /// Holds getCRCForByte for each of the 256 byte values, built once in the constructor so
        /// that getCRC needs one lookup per character.
        /// </summary>
        byte[] CRCTable;
        public CRC()
        {
            CRCTable = new byte[256];
            buildCRCTable();
        }
        public byte getCRCForByte(byte val)
        {
            int j;
            byte crc = val;
            // Eight rounds: when the low bit is set, the polynomial is XORed in before the right
            // shift.
            for (j = 0; j < 8; j++)
            {
                if ((crc & 1) != 0)
                    crc ^= CRC7_POLY;
                crc >>= 1;
            }
            return crc;
        }
        public void buildCRCTable()
        {
            int i;

            for (i = 0; i < 256; i++)
                CRCTable[i] = this.getCRCForByte((byte)i);
        }
        public byte getCRC(string message, int length)
        {
            int i = 0;
            byte crc = 0;

            for (i = 0; i < length; i++)
            {
                // The character is XORed with the running CRC and cast to byte, so only its low 8
                // bits affect the result.
                byte data = (byte)(crc ^ message[i]);
                crc = CRCTable[data];
            }

            return crc;
        }

        public bool checkCRC(string message, int length)
        {
            // The last two of the first length characters are read as the hex CRC and compared
            // with getCRC over the characters before them. A length below 2 makes Substring throw.
            if (byte.TryParse(message.Substring(length - 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte crc))
            {
                if (crc == this.getCRC(message.Substring(0, length - 2), length - 2))
                {
                    return true;
                }

            }
            return false;
        }
    }

    
   
}
