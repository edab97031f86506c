// A plain stand-in for the DALI gateway device, for running and testing the program: the simulated
// DALI bus and the answer to every MProt key of ../shared/PROTOCOL.md. Writes really change the
// bus, so later reads show them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Gateway
{
    /// <summary>One ballast on the bus, known by its 24-bit random address.</summary>
    class Device
    {
        public int Random;
        public int Address = -1;            // -1: no short address
        public int Level, Max, Min, SystemFailure, PowerOn, FadeOn, FadeOff, FadeRate;
        public int SourceType = 0x06;       // LED
        public int[] SceneLevel = new int[16];
        public int[] SceneType = Enumerable.Repeat(0xFF, 16).ToArray();
        public int[] Behaviour;
        public string Name = "";
        public int Groups;                  // bit g: member of group g
        public int DeviceType = 0x0040;
        public int Colour, ColourStatus, ColourType, ColourSystemFailure, ColourPowerOn, Coolest, Warmest, CoolestPhy, WarmestPhy;

        public Device(int random, int address)
        {
            Random = random;
            Address = address;
            ResetParameters();
        }

        public void ResetParameters()
        {
            Level = Max = SystemFailure = PowerOn = 254;
            Min = 1;
            FadeOn = FadeOff = 0;
            FadeRate = 7;
            Behaviour = new[] { 0x01, 0x03, 0x08, 0x07 };
        }

        public void MakeColour(int mirek, int coolest, int warmest)
        {
            DeviceType = 0x0140;
            ColourStatus = 0x20;            // colour temperature active
            ColourType = 0x02;              // colour temperature capable
            Colour = ColourSystemFailure = ColourPowerOn = mirek;
            Coolest = CoolestPhy = coolest;
            Warmest = WarmestPhy = warmest;
        }

        /// <summary>
        /// Only two bits of the DALI status byte are ever set here: 04 (lamp on) and 40 (no short
        /// address). Real DALI control gear can also set the other bits, for failures, a running
        /// fade and similar states.
        /// </summary>
        public int Status => (Level > 0 ? 0x04 : 0) | (Address < 0 ? 0x40 : 0);
    }

    class Group
    {
        public int[] Behaviour = { 0x01, 0x03, 0x08, 0x07 };
        public string Name = "";
    }

    /// <summary>A request the bus knows as a key but cannot serve (no such light, unknown key).</summary>
    class NotFoundException : Exception
    {
    }

    class Reply
    {
        public const int Done = 0x012C, BadFrame = 0x01F4, NotFound = 0x03D4;
        public int State;
        public char Method;
        public int Id;
        public string Body;

        public Reply(int state, char method, int id, string body)
        {
            State = state;
            Method = method;
            Id = id;
            Body = body;
        }
    }

    class Bus
    {
        const int Step = 10;
        const int BackupHeader = 300, BackupBlock = 250;

        readonly List<Device> devices = new List<Device>();
        readonly Group[] groups = new Group[16];
        int[] broadcast = { 0x01, 0x03, 0x08, 0x07 };
        bool init, power;
        readonly StringBuilder backup = new StringBuilder();

        public Bus()
        {
            for (int g = 0; g < 16; g++)
                groups[g] = new Group();
            // The bus always starts with these four devices: two addressed, one of them a
            // colour-temperature light, and two unaddressed. A real DALI bus holds whatever
            // control gear is wired to it.
            devices.Add(new Device(0x1A2B3C, 0));
            var colour = new Device(0x2B3C4D, 1);
            colour.MakeColour(250, 153, 370);
            devices.Add(colour);
            devices.Add(new Device(0x3C4D5E, -1));
            devices.Add(new Device(0x4D5E6F, -1));
        }

        /// <summary>Answers one request; DSEARCH and the DBKP read give several replies, all with
        /// the request's method.</summary>
        public List<Reply> Handle(char method, int id, string key, string value)
        {
            var replies = new List<Reply>();
            try
            {
                if (method == 'G' && key == "DSEARCH")
                    Search(value, id, replies);
                else if (method == 'G' && key == "DBKP")
                    SaveBackup(id, replies);
                else if (method == 'G')
                    replies.Add(new Reply(Reply.Done, method, id, key + "?" + Read(key, value)));
                else if (method == 'P' && Write(key, value))
                    replies.Add(new Reply(Reply.Done, method, id, key));
                else
                    throw new NotFoundException();
            }
            catch (NotFoundException)
            {
                replies.Add(new Reply(Reply.NotFound, method, id, method == 'G' ? key + "?" : key));
            }
            catch (Exception)
            {
                replies.Add(new Reply(Reply.BadFrame, method, id, method == 'G' ? key + "?" : key));
            }
            return replies;
        }

        string Read(string key, string v)
        {
            switch (key)
            {
                case "DINIT": return init ? "1" : "0";
                case "DPWR": return power ? "1" : "0";
                case "DCONF": return devices.Any(d => d.Address >= 0) ? "1" : "0";
                case "DBRI": return Hex(broadcast);
                case "DBA":
                    ulong mask = 0;
                    foreach (Device d in devices.Where(d => d.Address >= 0))
                        mask |= 1UL << d.Address;
                    return mask.ToString("X16");
                case "DBE":
                    int a = Num(v, 0, 2);
                    return X2(a) + (At(a) != null ? X2(a) : "FF");
                case "DBI":
                case "DBIP": return LightRecord(Need(v));
                case "DBVALUE": return v.Substring(0, 2) + X2(Need(v).Level);
                case "DBSTATUS": return v.Substring(0, 2) + X2(Need(v).Status);
                case "DBCOLOUR": return v.Substring(0, 2) + Need(v).Colour.ToString("X4");
                case "DBIC":
                    Device c = Need(v);
                    return v.Substring(0, 2) + X4(c.Colour, c.DeviceType) + X2(c.ColourStatus) + X2(c.ColourType)
                        + X4(c.ColourSystemFailure, c.ColourPowerOn, c.Coolest, c.Warmest, c.CoolestPhy, c.WarmestPhy);
                case "DGI":
                    int g = Num(v, 0, 2);
                    ulong members = 0;
                    foreach (Device d in devices.Where(d => d.Address >= 0 && (d.Groups & (1 << g)) != 0))
                        members |= 1UL << d.Address;
                    return X2(g) + members.ToString("X16") + Hex(groups[g].Behaviour) + groups[g].Name;
                case "DSI":
                    int s = Num(v, 0, 2);
                    if (s > 15)
                        throw new ArgumentException();
                    var levels = new StringBuilder();
                    var types = new StringBuilder();
                    for (int i = 0; i < 64; i++)
                    {
                        Device d = At(i);
                        levels.Append(X2(d == null ? 0 : d.SceneLevel[s]));
                        types.Append(X2(d == null ? 0xFF : d.SceneType[s]));
                    }
                    return X2(s) + levels + types;
                default: throw new NotFoundException();
            }
        }

        /// <summary>False for a key this gateway does not know.</summary>
        bool Write(string key, string v)
        {
            switch (key)
            {
                case "HB":
                case "DUMMY":
                    break;
                case "RST":
                    foreach (Device d in devices)
                    {
                        d.Address = -1;
                        d.Name = "";
                        d.Groups = 0;
                        d.SceneType = Enumerable.Repeat(0xFF, 16).ToArray();
                        d.SceneLevel = new int[16];
                        d.ResetParameters();
                    }
                    for (int g = 0; g < 16; g++)
                        groups[g] = new Group();
                    broadcast = new[] { 0x01, 0x03, 0x08, 0x07 };
                    break;
                case "DINIT": init = v == "1"; break;
                case "DPWR": power = v == "1"; break;
                case "DRST": Each(v, d => d.ResetParameters()); break;
                case "DBA":
                    int to = Num(v, 2, 2);
                    Each(v, d => d.Address = to);
                    break;
                case "DBAR":
                    int random = Num(v, 0, 8), address = Num(v, 10, 2);
                    foreach (Device d in devices.Where(d => d.Random == random))
                    {
                        d.Address = address;
                        d.Name = v.Substring(12).TrimEnd('\0');
                    }
                    break;
                case "DBNAME": Each(v, d => d.Name = v.Substring(2).TrimEnd('\0')); break;
                case "DBVALUE": Each(v, d => SetLevel(d, Num(v, 2, 2))); break;
                case "DBACT": Each(v, d => Act(d, Num(v, 2, 8), Num(v, 10, 2))); break;
                case "DBDIM": Each(v, d => Dim(d, Num(v, 2, 2))); break;
                case "DBI": Each(v, d => LoadLightRecord(d, v)); break;
                case "DGI":
                    int gi = Num(v, 0, 2);
                    ulong mask = Convert.ToUInt64(v.Substring(2, 16), 16);
                    groups[gi].Behaviour = Nums(v, 18, 4);
                    groups[gi].Name = v.Substring(26).TrimEnd('\0');
                    foreach (Device d in devices.Where(d => d.Address >= 0))
                    {
                        if ((mask & (1UL << d.Address)) != 0)
                            d.Groups |= 1 << gi;
                        else
                            d.Groups &= ~(1 << gi);
                    }
                    break;
                case "DGNAME": groups[Num(v, 0, 2)].Name = v.Substring(2).TrimEnd('\0'); break;
                case "DGVALUE": InGroup(v, d => SetLevel(d, Num(v, 2, 2))); break;
                case "DGACT": InGroup(v, d => Act(d, Num(v, 2, 8), Num(v, 10, 2))); break;
                case "DGDIM": InGroup(v, d => Dim(d, Num(v, 2, 2))); break;
                case "DSI":
                    int s = Num(v, 0, 2);
                    int[] levels = Nums(v, 2, 64), types = Nums(v, 130, 64);
                    for (int i = 0; i < 64; i++)
                    {
                        Device d = At(i);
                        if (d != null)
                        {
                            d.SceneLevel[s] = levels[i];
                            d.SceneType[s] = types[i];
                        }
                    }
                    break;
                case "DSACT":
                    int scene = Num(v, 0, 2);
                    foreach (Device d in devices.Where(d => d.Address >= 0 && d.SceneType[scene] != 0xFF))
                        SetLevel(d, d.SceneLevel[scene]);
                    break;
                case "DBRI": broadcast = Nums(v, 0, 4); break;
                case "DBRVALUE": All(d => SetLevel(d, Num(v, 0, 2))); break;
                case "DBRACT": All(d => Act(d, Num(v, 0, 8), Num(v, 8, 2))); break;
                case "DBRDIM": All(d => Dim(d, Num(v, 0, 2))); break;
                case "DBIC": Each(v, d => SetColourLimits(d, v)); break;
                case "DGIC": InGroup(v, d => SetColourLimits(d, v)); break;
                case "DBCOLOUR": Each(v, d => d.Colour = Num(v, 2, 4)); break;
                case "DBDIMC": Each(v, d => DimColour(d, Num(v, 2, 2))); break;
                case "DBACTC": Each(v, d => ActColour(d, Num(v, 2, 8), Num(v, 10, 2))); break;
                case "DBKP":
                    if (v == "STARTBACKUP")
                        backup.Clear();
                    else if (v == "ENDBACKUP")
                        LoadBackup(backup.ToString().Substring(BackupHeader));
                    else
                        backup.Append(v);
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>DSEARCH: one DFOUND push per device (`00` all, `01` only the unaddressed), then
        /// the end marker. An unaddressed device gets the lowest address nobody holds.</summary>
        void Search(string v, int id, List<Reply> replies)
        {
            bool onlyNew = Num(v, 0, 2) == 1;
            var taken = new HashSet<int>(devices.Where(d => d.Address >= 0).Select(d => d.Address));
            foreach (Device d in devices)
            {
                int temporary = d.Address;
                if (temporary < 0)
                {
                    temporary = Enumerable.Range(0, 64).First(a => !taken.Contains(a));
                    taken.Add(temporary);
                }
                else if (onlyNew)
                {
                    continue;
                }
                replies.Add(new Reply(Reply.Done, 'G', id, "DFOUND?" + d.Random.ToString("X8") + X2(temporary)));
            }
            replies.Add(new Reply(Reply.Done, 'G', id, "DFOUND?00FFFFFF00"));
        }

        // ---- lights

        Device At(int address)
        {
            return devices.FirstOrDefault(d => d.Address == address && address >= 0);
        }

        /// <summary>The light at the address the value starts with; reads of an empty address
        /// answer 03D4.</summary>
        Device Need(string v)
        {
            Device d = At(Num(v, 0, 2));
            if (d == null)
                throw new NotFoundException();
            return d;
        }

        /// <summary>A write to an empty address is acknowledged and changes nothing, as on a DALI
        /// bus.</summary>
        void Each(string v, Action<Device> action)
        {
            Device d = At(Num(v, 0, 2));
            if (d != null)
                action(d);
        }

        void InGroup(string v, Action<Device> action)
        {
            int g = Num(v, 0, 2);
            if (g > 15)
                throw new ArgumentException();
            foreach (Device d in devices.Where(d => d.Address >= 0 && (d.Groups & (1 << g)) != 0))
                action(d);
        }

        void All(Action<Device> action)
        {
            foreach (Device d in devices.Where(d => d.Address >= 0))
                action(d);
        }

        /// <summary>0 switches off, 255 (DALI mask) changes nothing, the rest is kept in min..max.</summary>
        static void SetLevel(Device d, int level)
        {
            if (level == 0xFF)
                return;
            d.Level = level == 0 ? 0 : Math.Max(d.Min, Math.Min(d.Max, level));
        }

        /// <summary>MProtHandler.DaliActionValue.</summary>
        static void Act(Device d, int custom, int action)
        {
            switch (action)
            {
                case 0x00: SetLevel(d, Math.Min(custom, 0xFF)); break;
                case 0x01: d.Level = d.Max; break;
                case 0x02: d.Level = d.Min; break;
                case 0x03: d.Level = 0; break;
                case 0x04: Dim(d, 1); break;
                case 0x05: Dim(d, 0); break;
                case 0x07: SetLevel(d, d.SystemFailure); break;
                case 0x08: SetLevel(d, d.PowerOn); break;
                // 06 identify and 09..0C leave the level as it is
            }
        }

        /// <summary>01 one step up (an off light comes on at min), 00 one step down (never
        /// below min, an off light stays off), 02 stop.</summary>
        static void Dim(Device d, int direction)
        {
            if (direction == 1)
                d.Level = d.Level == 0 ? d.Min : Math.Min(d.Max, d.Level + Step);
            else if (direction == 0 && d.Level > 0)
                d.Level = Math.Max(d.Min, d.Level - Step);
        }

        /// <summary>Up is a cooler light: fewer mirek.</summary>
        static void DimColour(Device d, int direction)
        {
            if (direction == 1)
                d.Colour = Math.Max(d.Coolest, d.Colour - Step);
            else if (direction == 0)
                d.Colour = Math.Min(d.Warmest, d.Colour + Step);
        }

        static void ActColour(Device d, int custom, int action)
        {
            switch (action)
            {
                case 0x00: d.Colour = custom & 0xFFFF; break;
                case 0x01: d.Colour = d.Coolest; break;
                case 0x02: d.Colour = d.Warmest; break;
                case 0x04: DimColour(d, 1); break;
                case 0x05: DimColour(d, 0); break;
                case 0x07: d.Colour = d.ColourSystemFailure; break;
                case 0x08: d.Colour = d.ColourPowerOn; break;
            }
        }

        /// <summary>aa/gg + system failure X4 + power on X4 + coolest X4 + warmest X4.</summary>
        static void SetColourLimits(Device d, string v)
        {
            int[] c = { Num(v, 2, 4), Num(v, 6, 4), Num(v, 10, 4), Num(v, 14, 4) };
            d.ColourSystemFailure = c[0];
            d.ColourPowerOn = c[1];
            d.Coolest = c[2];
            d.Warmest = c[3];
        }

        /// <summary>The DBIP record (DaliTable.StringToLightInfo's order).</summary>
        static string LightRecord(Device d)
        {
            return X2(d.Address) + X2(d.Address >= 0 ? 1 : 0) + X2(d.Level) + X2(d.SourceType) + X2(d.Max) + X2(d.Min)
                + X2(d.SystemFailure) + X2(d.PowerOn) + X2(d.FadeOn) + X2(d.FadeOff) + X2(d.FadeRate) + X2(d.Status)
                + d.Groups.ToString("X4") + Hex(d.SceneLevel) + Hex(d.SceneType) + Hex(d.Behaviour) + d.Name;
        }

        /// <summary>DaliLight.ToString()'s layout (the DBI write), also the backup's light record:
        /// aa, level, max, min, system failure, power on, fade on, fade off, fade rate, status, group
        /// mask X4, 16 scene levels, 16 scene flags, 4 behaviours, name. Level and status are not
        /// stored.</summary>
        static string WriteRecord(Device d)
        {
            return X2(d.Address) + X2(d.Level) + X2(d.Max) + X2(d.Min) + X2(d.SystemFailure) + X2(d.PowerOn)
                + X2(d.FadeOn) + X2(d.FadeOff) + X2(d.FadeRate) + X2(d.Status) + d.Groups.ToString("X4")
                + Hex(d.SceneLevel) + Hex(d.SceneType) + Hex(d.Behaviour) + d.Name;
        }

        static void LoadLightRecord(Device d, string v)
        {
            int[] n = Nums(v, 4, 7);
            int groupMask = Num(v, 20, 4);
            int[] levels = Nums(v, 24, 16), types = Nums(v, 56, 16), behaviour = Nums(v, 88, 4);
            d.Max = n[0];
            d.Min = n[1];
            d.SystemFailure = n[2];
            d.PowerOn = n[3];
            d.FadeOn = n[4];
            d.FadeOff = n[5];
            d.FadeRate = n[6];
            d.Groups = groupMask;
            d.SceneLevel = levels;
            d.SceneType = types;
            d.Behaviour = behaviour;
            d.Name = v.Substring(96).TrimEnd('\0');
        }

        // ---- backup: a text of lines "B" + broadcast, "G" + gg + behaviours + name, "L" + random
        // X8 + colour limits + WriteRecord, sent as upper-case hex of its UTF-8 bytes

        void SaveBackup(int id, List<Reply> replies)
        {
            var text = new StringBuilder("B" + Hex(broadcast));
            for (int g = 0; g < 16; g++)
                text.Append("\nG" + X2(g) + Hex(groups[g].Behaviour) + groups[g].Name);
            foreach (Device d in devices.Where(d => d.Address >= 0))
                text.Append("\nL" + d.Random.ToString("X8") + X4(d.ColourSystemFailure, d.ColourPowerOn, d.Coolest, d.Warmest) + WriteRecord(d));

            string hex = string.Concat(Encoding.UTF8.GetBytes(text.ToString()).Select(b => b.ToString("X2")));
            for (int i = 0; i < hex.Length; i += BackupBlock)
                replies.Add(new Reply(Reply.Done, 'G', id++ & 0xFFFF, "DBKP?" + hex.Substring(i, Math.Min(BackupBlock, hex.Length - i))));
            replies.Add(new Reply(Reply.Done, 'G', id & 0xFFFF, "DBKP?"));
        }

        /// <summary>Replaces the configuration: devices the backup does not name lose their address.
        /// The hex is decoded and its first line checked before anything changes.</summary>
        void LoadBackup(string hex)
        {
            if (hex.Length % 2 != 0)
                throw new FormatException();
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = (byte)Num(hex, 2 * i, 2);
            string[] lines = Encoding.UTF8.GetString(bytes).Split('\n');
            if (lines[0].Length != 9 || lines[0][0] != 'B')
                throw new FormatException();

            foreach (Device d in devices)
                d.Address = -1;
            foreach (string line in lines)
            {
                if (line[0] == 'B')
                {
                    broadcast = Nums(line, 1, 4);
                }
                else if (line[0] == 'G')
                {
                    Group g = groups[Num(line, 1, 2)];
                    g.Behaviour = Nums(line, 3, 4);
                    g.Name = line.Substring(11);
                }
                else if (line[0] == 'L')
                {
                    int random = Num(line, 1, 8);
                    string record = line.Substring(25);
                    foreach (Device d in devices.Where(d => d.Random == random))
                    {
                        d.Address = Num(record, 0, 2);
                        d.ColourSystemFailure = Num(line, 9, 4);
                        d.ColourPowerOn = Num(line, 13, 4);
                        d.Coolest = Num(line, 17, 4);
                        d.Warmest = Num(line, 21, 4);
                        LoadLightRecord(d, record);
                    }
                }
            }
        }

        // ---- hex helpers; a bad digit throws and the request is answered 01F4

        static int Num(string s, int pos, int length)
        {
            return Convert.ToInt32(s.Substring(pos, length), 16);
        }

        static int[] Nums(string s, int pos, int count)
        {
            return Enumerable.Range(0, count).Select(i => Num(s, pos + 2 * i, 2)).ToArray();
        }

        static string X2(int v)
        {
            return (v & 0xFF).ToString("X2");
        }

        static string X4(params int[] values)
        {
            return string.Concat(values.Select(v => (v & 0xFFFF).ToString("X4")));
        }

        static string Hex(int[] values)
        {
            return string.Concat(values.Select(X2));
        }
    }
}
