// Stand-in for a DeviceNet master and its bus: this file is compiled into both driver stand-ins
// (I7565DNM_DotNET.dll and DNM100x64_DotNet.dll). It keeps one master in memory, with its EEPROM
// scan list and runtime state, and four simulated slaves that answer searches, IO and explicit
// requests. No call blocks or sleeps: delays are taken from the clock. Every call returns a
// driver code (0 = success) and never throws.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace DeviceNetSimulator
{
    internal class SimSlave
    {
        public byte MAC;
        public string Name;
        public Dictionary<byte, ushort[]> Profiles = new Dictionary<byte, ushort[]>(); // IO type -> {input, output}
        public byte[] Delivered = new byte[0];   // last output the master delivered
        public Func<SimSlave, long, byte[]> Image; // input image at a time in ms
        public Dictionary<(ushort, ushort, byte), byte[]> Attributes = new Dictionary<(ushort, ushort, byte), byte[]>();
        public HashSet<(ushort, ushort, byte)> Writable = new HashSet<(ushort, ushort, byte)>();

        public byte[] Input(long Now) { return Image(this, Now); }
    }

    internal class Request
    {
        public long ReadyAt;
        public bool Done;
        public byte Service;
        public ushort ClassID, InstanceID;
        public byte[] Data;
        public byte[] Reply = new byte[0];
    }

    internal class ScanEntry
    {
        public ushort ExplicitEPR;
        public byte IOType;              // 0 = explicit only
        public ushort InLen, OutLen, EPR;
        public bool Started, Paused, KeepAliveDisabled;
        public byte[] Output = new byte[0]; // master-side output buffer
        public byte[] Frozen;
        public Request Get, Set, Explicit;
    }

    internal class SimulatedMaster
    {
        private const uint OK = 0, NotActive = 1000, MACCollision = 1001, CANPortError = 1002, MACRange = 1050, BaudRange = 1051,
            ConTypeRange = 1052, SameAsMaster = 1053, Searching = 1055, ScanListError = 1056, SlaveExists = 1057,
            SlaveMissing = 1058, ExplicitNotEstablished = 1100, NoResponse = 1150, Waiting = 1151, SlaveError = 1152,
            OutputLengthError = 1153, InputLengthError = 1154, Unknown = 5000;
        /// <summary>
        /// This simulated bus runs only at baud code 0. Once activation or a reset applies any
        /// other stored rate, Present finds no slave and GetMasterStatus gives 1002. On real
        /// hardware, which devices answer depends on the rates the connected devices actually use.
        /// </summary>
        private const byte BusBaud = 0;
        /// <summary>
        /// The delays here are fixed: a search ends 1500 ms after it starts, and an explicit or
        /// attribute request can be collected 20 ms after it is sent. With real hardware both
        /// depend on the bus and the devices. The end of a search is only noticed inside Call, so
        /// it takes effect at the first call made after the 1500 ms.
        /// </summary>
        private const int ResponseMs = 20, SearchMs = 1500;

        private readonly object Sync = new object();
        private readonly Stopwatch Clock = Stopwatch.StartNew();
        private readonly byte Number;
        private readonly uint UnknownMaster, FirmwareVersion, DllVersion;
        private readonly Dictionary<byte, SimSlave> Bus = new Dictionary<byte, SimSlave>();
        private readonly SortedDictionary<byte, ScanEntry> ScanList = new SortedDictionary<byte, ScanEntry>();

        private bool Active;
        private byte EepromMAC, MasterMAC, EepromBaud, Baud;
        private bool Search;
        private long SearchEnd;
        private List<byte> SearchTargets = new List<byte>();
        private List<(byte MAC, byte Type, ushort In, ushort Out)> SearchResults = new List<(byte, byte, ushort, ushort)>();

        public SimulatedMaster(byte Number, uint UnknownMaster, uint FirmwareVersion, uint DllVersion)
        {
            this.Number = Number;
            this.UnknownMaster = UnknownMaster;
            this.FirmwareVersion = FirmwareVersion;
            this.DllVersion = DllVersion;
            // The bus of this stub always holds these four slaves at MAC IDs 1 to 4. Their input
            // images are computed from the master's clock or echoed from the last delivered
            // output. A real master sees only the devices wired to its port, with their real data.
            AddSlave(1, "SIM-LOOPBACK-8", (s, t) => s.Delivered, (1, 8, 8));
            AddSlave(2, "SIM-COUNTER", (s, t) =>
            {
                byte[] image = new byte[4];
                BitConverter.GetBytes((ushort)(t / 100)).CopyTo(image, 0);
                Array.Copy(s.Delivered, 0, image, 2, Math.Min(2, s.Delivered.Length));
                return image;
            }, (1, 4, 2), (3, 4, 2));
            AddSlave(3, "SIM-STROBE-DI", (s, t) => BitConverter.GetBytes((ushort)(1 << (int)(t / 1000 % 16))), (2, 2, 0));
            AddSlave(4, "SIM-ANALOG", (s, t) =>
            {
                byte[] image = new byte[8];
                BitConverter.GetBytes((float)(100 * Math.Sin(2 * Math.PI * (t % 10000) / 10000.0))).CopyTo(image, 0);
                BitConverter.GetBytes((float)(t % 10000 / 100.0)).CopyTo(image, 4);
                return image;
            }, (4, 8, 4), (1, 8, 4));
        }

        private void AddSlave(byte MAC, string Name, Func<SimSlave, long, byte[]> Image, params (byte Type, ushort In, ushort Out)[] Profiles)
        {
            var slave = new SimSlave { MAC = MAC, Name = Name, Image = Image };
            foreach (var p in Profiles) slave.Profiles[p.Type] = new ushort[] { p.In, p.Out };
            slave.Attributes[(1, 1, 1)] = BitConverter.GetBytes((ushort)0x1234);   // vendor ID
            slave.Attributes[(1, 1, 2)] = BitConverter.GetBytes((ushort)0x0007);   // device type
            slave.Attributes[(1, 1, 3)] = BitConverter.GetBytes((ushort)MAC);      // product code
            slave.Attributes[(1, 1, 4)] = new byte[] { 1, 0 };                      // revision
            slave.Attributes[(1, 1, 5)] = new byte[] { 0, 0 };                      // status
            slave.Attributes[(1, 1, 6)] = BitConverter.GetBytes((uint)(0x1000 + MAC)); // serial number
            // A real Identity object returns attribute 7 as a SHORT_STRING, a length byte followed
            // by the characters; this stub stores only the bare characters.
            slave.Attributes[(1, 1, 7)] = Encoding.ASCII.GetBytes(Name);           // product name, plain ASCII
            slave.Attributes[(3, 1, 1)] = new byte[] { MAC };
            slave.Attributes[(3, 1, 2)] = new byte[] { BusBaud };
            slave.Attributes[(0x64, 1, 1)] = new byte[2];                           // UINT
            slave.Attributes[(0x64, 1, 2)] = new byte[4];                           // UDINT
            slave.Attributes[(0x64, 1, 3)] = new byte[4];                           // REAL
            slave.Attributes[(0x64, 1, 4)] = Encoding.ASCII.GetBytes("TEST");       // ASCII text
            for (byte a = 1; a <= 4; a++) slave.Writable.Add((0x64, 1, a));
            Bus[MAC] = slave;
        }

        private long Now { get { return Clock.ElapsedMilliseconds; } }

        /// <summary>
        /// Runs a call under the lock; a fault inside becomes the neutral code 5000.
        /// </summary>
        private uint Call(Func<uint> Body)
        {
            lock (Sync)
            {
                try
                {
                    if (Search && Now >= SearchEnd) FinishSearch();
                    return Body();
                }
                catch (Exception)
                {
                    return Unknown;
                }
            }
        }

        private uint MasterCheck(byte MasterNo, bool BusCommand = false)
        {
            if (MasterNo != Number) return UnknownMaster;
            if (!Active) return NotActive;
            if (BusCommand && Search) return Searching;
            return OK;
        }

        /// <summary>
        /// Master checks, then the MAC range and the scan list. Entry is null unless 0 comes back.
        /// </summary>
        private uint SlaveCheck(byte MasterNo, byte MAC, out ScanEntry Entry)
        {
            Entry = null;
            uint code = MasterCheck(MasterNo, true);
            if (code != OK) return code;
            if (MAC > 63) return MACRange;
            if (!ScanList.TryGetValue(MAC, out Entry)) return SlaveMissing;
            return OK;
        }

        private SimSlave Present(byte MAC)
        {
            SimSlave slave;
            return (Baud == BusBaud && MAC != MasterMAC && Bus.TryGetValue(MAC, out slave)) ? slave : null;
        }

        /// <summary>
        /// 0 only when the device answers on the bus, is started, supports its configured IO type
        /// and has the configured lengths. Paused devices keep status 0.
        /// </summary>
        private uint Status(byte MAC, ScanEntry Entry)
        {
            SimSlave slave = Present(MAC);
            if (slave == null) return NoResponse;
            if (!Entry.Started) return ExplicitNotEstablished;
            if (Entry.IOType == 0) return OK;
            ushort[] profile;
            if (!slave.Profiles.TryGetValue(Entry.IOType, out profile)) return ExplicitNotEstablished + Entry.IOType;
            if (profile[0] != Entry.InLen) return InputLengthError;
            if (profile[1] != Entry.OutLen) return OutputLengthError;
            return OK;
        }

        private byte[] CurrentInput(byte MAC, ScanEntry Entry)
        {
            byte[] image = Entry.Paused && Entry.Frozen != null ? Entry.Frozen : Bus[MAC].Input(Now);
            byte[] input = new byte[Entry.InLen];
            Array.Copy(image, input, Math.Min(image.Length, input.Length));
            return input;
        }

        private void Deliver(byte MAC, ScanEntry Entry)
        {
            SimSlave slave = Present(MAC);
            if (slave != null) slave.Delivered = (byte[])Entry.Output.Clone();
        }

        private void StopAll()
        {
            foreach (ScanEntry entry in ScanList.Values) Stop(entry);
        }

        private static void Stop(ScanEntry Entry)
        {
            Entry.Started = Entry.Paused = false;
            Entry.Get = Entry.Set = Entry.Explicit = null;
        }

        /// <summary>
        /// Activate, reset and close drop the runtime state and apply the stored MAC ID and baud rate.
        /// </summary>
        private void ResetRuntime()
        {
            StopAll();
            foreach (ScanEntry entry in ScanList.Values) entry.KeepAliveDisabled = false;
            Search = false;
            MasterMAC = EepromMAC;
            Baud = EepromBaud;
        }

        private void StartSearch(IEnumerable<byte> Targets)
        {
            SearchTargets = Targets.Where(mac => mac <= 63 && mac != MasterMAC).Distinct().ToList();
            SearchResults.Clear();
            Search = true;
            SearchEnd = Now + SearchMs;
        }

        private void FinishSearch()
        {
            Search = false;
            SearchResults.Clear();
            foreach (byte mac in SearchTargets.OrderBy(m => m))
            {
                SimSlave slave = Present(mac);
                if (slave == null) continue;
                foreach (var p in slave.Profiles.OrderBy(p => p.Key))
                    SearchResults.Add((mac, p.Key, p.Value[0], p.Value[1]));
            }
        }

        private static ushort CopyOut(byte[] Source, byte[] Target)
        {
            if (Target == null) return 0;
            int n = Math.Min(Source.Length, Target.Length);
            Array.Copy(Source, Target, n);
            Array.Clear(Target, n, Target.Length - n);
            return (ushort)n;
        }

        private static byte[] Take(byte[] Data, int Length)
        {
            byte[] taken = new byte[Math.Max(0, Math.Min(Length, Data == null ? 0 : Data.Length))];
            if (taken.Length > 0) Array.Copy(Data, taken, taken.Length);
            return taken;
        }

        /// <summary>
        /// A getter whose return value is the datum itself, or the master check's error code.
        /// </summary>
        private uint Value(byte MasterNo, Func<uint> Datum)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo);
                return code != OK ? code : Datum();
            });
        }

        // ----- master discovery and lifecycle -----

        public uint GetTotal(ref byte TotalCount, byte[] List)
        {
            // This stub always reports exactly one master, its own Number, when the list has at
            // least one slot, and a count of 0 for a null or empty list. The real driver lists the
            // boards or modules actually present.
            byte count = 0;
            uint code = Call(() =>
            {
                if (List != null && List.Length > 0)
                {
                    List[0] = Number;
                    count = 1;
                }
                return OK;
            });
            TotalCount = count;
            return code;
        }

        public uint Activate(byte MasterNo)
        {
            return Call(() =>
            {
                if (MasterNo != Number) return UnknownMaster;
                Active = true;
                ResetRuntime();
                return OK;
            });
        }

        public uint Close(byte MasterNo)
        {
            return Call(() =>
            {
                if (MasterNo != Number) return UnknownMaster;
                ResetRuntime();
                Active = false;
                return OK;
            });
        }

        public uint GetDLLVersion() { return DllVersion; }

        public uint GetFirmwareVersion(byte MasterNo)
        {
            // This is a fixed value in this stub, while the real driver reads the firmware version
            // from the device.
            return Value(MasterNo, () => FirmwareVersion);
        }

        public uint ResetFirmware(byte MasterNo)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo);
                if (code == OK) ResetRuntime();
                return code;
            });
        }

        public uint GetMasterMACID(byte MasterNo)
        {
            return Value(MasterNo, () => EepromMAC);
        }

        public uint SetMasterMACID(byte MasterNo, byte MACID)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo);
                if (code != OK) return code;
                if (MACID > 63) return MACRange;
                if (ScanList.ContainsKey(MACID)) return SameAsMaster;
                EepromMAC = MACID;
                return OK;
            });
        }

        public uint GetBaudRate(byte MasterNo)
        {
            return Value(MasterNo, () => EepromBaud);
        }

        public uint SetBaudRate(byte MasterNo, byte BaudRate)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo);
                if (code != OK) return code;
                if (BaudRate > 2) return BaudRange;
                EepromBaud = BaudRate;
                return OK;
            });
        }

        public uint GetMasterStatus(byte MasterNo)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo, true);
                if (code != OK) return code;
                if (Baud != BusBaud) return CANPortError;
                if (Bus.ContainsKey(MasterMAC)) return MACCollision;
                return OK;
            });
        }

        // ----- slave control -----

        public uint GetSlaveStatus(byte MasterNo, byte MAC)
        {
            return Call(() =>
            {
                ScanEntry entry;
                uint code = SlaveCheck(MasterNo, MAC, out entry);
                return code != OK ? code : Status(MAC, entry);
            });
        }

        public uint StartDevice(byte MasterNo, byte MAC)
        {
            return Call(() =>
            {
                ScanEntry entry;
                uint code = SlaveCheck(MasterNo, MAC, out entry);
                if (code != OK) return code;
                entry.Started = true;
                entry.Paused = false;
                return OK;
            });
        }

        public uint StopDevice(byte MasterNo, byte MAC)
        {
            return Call(() =>
            {
                ScanEntry entry;
                uint code = SlaveCheck(MasterNo, MAC, out entry);
                if (code == OK) Stop(entry);
                return code;
            });
        }

        public uint StartAllDevice(byte MasterNo)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo, true);
                if (code != OK) return code;
                foreach (ScanEntry entry in ScanList.Values)
                {
                    entry.Started = true;
                    entry.Paused = false;
                }
                return OK;
            });
        }

        public uint StopAllDevice(byte MasterNo)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo, true);
                if (code == OK) StopAll();
                return code;
            });
        }

        public uint DisableKeepAliveMsg(byte MasterNo, byte MAC)
        {
            return Call(() =>
            {
                ScanEntry entry;
                uint code = SlaveCheck(MasterNo, MAC, out entry);
                if (code == OK) entry.KeepAliveDisabled = true;
                return code;
            });
        }

        public uint PauseIOConnection(byte MasterNo, byte MAC)
        {
            return Call(() =>
            {
                ScanEntry entry;
                uint code = SlaveCheck(MasterNo, MAC, out entry);
                if (code != OK) return code;
                code = Status(MAC, entry);
                if (code != OK) return code;
                if (entry.IOType == 0) return ExplicitNotEstablished + 1;
                if (!entry.Paused) entry.Frozen = CurrentInput(MAC, entry);
                entry.Paused = true;
                return OK;
            });
        }

        public uint ResumeIOConnection(byte MasterNo, byte MAC)
        {
            return Call(() =>
            {
                ScanEntry entry;
                uint code = SlaveCheck(MasterNo, MAC, out entry);
                if (code != OK) return code;
                code = Status(MAC, entry);
                if (code != OK) return code;
                if (entry.Paused) Deliver(MAC, entry);
                entry.Paused = false;
                return OK;
            });
        }

        // ----- searching the bus -----

        public uint SearchAllDevices(byte MasterNo)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo, true);
                if (code != OK) return code;
                // A search of the whole bus ends every connection, as the program warns.
                StopAll();
                StartSearch(Enumerable.Range(0, 64).Select(mac => (byte)mac));
                return OK;
            });
        }

        public uint SearchSpecificDevice(byte MasterNo, ushort ListCount, byte[] MACList)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo, true);
                if (code != OK) return code;
                StartSearch(Take(MACList, ListCount));
                return OK;
            });
        }

        public uint IsSearchOK(byte MasterNo)
        {
            return Call(() => MasterCheck(MasterNo, true));
        }

        public uint GetSearchedDevices(byte MasterNo, ref ushort TotalDevices, byte[] MACs, byte[] Types, ushort[] InLens, ushort[] OutLens)
        {
            ushort total = 0;
            uint result = Call(() =>
            {
                uint code = MasterCheck(MasterNo, true);
                if (code != OK) return code;
                int max = new[] { MACs.Length, Types.Length, InLens.Length, OutLens.Length, SearchResults.Count }.Min();
                for (int i = 0; i < max; i++)
                {
                    MACs[i] = SearchResults[i].MAC;
                    Types[i] = SearchResults[i].Type;
                    InLens[i] = SearchResults[i].In;
                    OutLens[i] = SearchResults[i].Out;
                }
                total = (ushort)max;
                return OK;
            });
            TotalDevices = total;
            return result;
        }

        // ----- the scan list (EEPROM) -----

        public uint GetScanList(byte MasterNo, ref ushort TotalDevices, byte[] MACs, byte[] Types, ushort[] InLens, ushort[] OutLens, ushort[] EPRs)
        {
            ushort total = 0;
            uint result = Call(() =>
            {
                uint code = MasterCheck(MasterNo);
                if (code != OK) return code;
                var rows = new List<(byte MAC, byte Type, ushort In, ushort Out, ushort EPR)>();
                foreach (var item in ScanList)
                {
                    rows.Add((item.Key, 0, 0, 0, item.Value.ExplicitEPR));
                    if (item.Value.IOType != 0) rows.Add((item.Key, item.Value.IOType, item.Value.InLen, item.Value.OutLen, item.Value.EPR));
                }
                int max = new[] { MACs.Length, Types.Length, InLens.Length, OutLens.Length, EPRs.Length, rows.Count }.Min();
                for (int i = 0; i < max; i++)
                {
                    MACs[i] = rows[i].MAC;
                    Types[i] = rows[i].Type;
                    InLens[i] = rows[i].In;
                    OutLens[i] = rows[i].Out;
                    EPRs[i] = rows[i].EPR;
                }
                total = (ushort)max;
                return OK;
            });
            TotalDevices = total;
            return result;
        }

        public uint AddDevice(byte MasterNo, byte MAC, ushort ExplicitEPR)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo, true);
                if (code != OK) return code;
                if (MAC > 63) return MACRange;
                if (MAC == MasterMAC) return SameAsMaster;
                if (ScanList.ContainsKey(MAC)) return SlaveExists;
                if (ScanList.Count >= 64) return ScanListError;
                ScanList[MAC] = new ScanEntry { ExplicitEPR = ExplicitEPR };
                return OK;
            });
        }

        public uint AddIOConnection(byte MasterNo, byte MAC, byte ConType, ushort InLen, ushort OutLen, ushort EPR)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo, true);
                if (code != OK) return code;
                if (MAC > 63) return MACRange;
                if (ConType > 4) return ConTypeRange;
                ScanEntry entry;
                if (!ScanList.TryGetValue(MAC, out entry)) return SlaveMissing;
                // The explicit connection exists with the device itself, so type 0 adds nothing.
                if (ConType == 0) return OK;
                if (entry.IOType != 0) return SlaveExists;
                if (InLen > 512 || OutLen > 512) return ScanListError;
                entry.IOType = ConType;
                entry.InLen = InLen;
                entry.OutLen = OutLen;
                entry.EPR = EPR;
                entry.Output = new byte[OutLen];
                return OK;
            });
        }

        public uint RemoveDevice(byte MasterNo, byte MAC)
        {
            return Call(() =>
            {
                ScanEntry entry;
                uint code = SlaveCheck(MasterNo, MAC, out entry);
                if (code == OK) ScanList.Remove(MAC);
                return code;
            });
        }

        public uint ClearAllConfig(byte MasterNo)
        {
            return Call(() =>
            {
                uint code = MasterCheck(MasterNo, true);
                if (code == OK) ScanList.Clear();
                return code;
            });
        }

        // ----- IO data -----

        /// <summary>
        /// Checks shared by the IO calls: the connection type must be the configured one.
        /// </summary>
        private uint IOCheck(byte MasterNo, byte MAC, byte ConType, bool NeedRunning, out ScanEntry Entry)
        {
            uint code = SlaveCheck(MasterNo, MAC, out Entry);
            if (code != OK) return code;
            if (ConType > 4) return ConTypeRange;
            if (Entry.IOType == 0 || ConType != Entry.IOType) return ExplicitNotEstablished + ConType;
            if (NeedRunning && Status(MAC, Entry) != OK) return ExplicitNotEstablished + Entry.IOType;
            return OK;
        }

        public uint ReadInputData(byte MasterNo, byte MAC, byte ConType, ref ushort IOLen, byte[] IOData)
        {
            ushort length = 0;
            uint result = Call(() =>
            {
                ScanEntry entry;
                uint code = IOCheck(MasterNo, MAC, ConType, true, out entry);
                if (code != OK) return code;
                length = CopyOut(CurrentInput(MAC, entry), IOData);
                return OK;
            });
            IOLen = length;
            return result;
        }

        public uint WriteOutputData(byte MasterNo, byte MAC, byte ConType, ushort IOLen, byte[] IOData)
        {
            return Call(() =>
            {
                ScanEntry entry;
                uint code = IOCheck(MasterNo, MAC, ConType, true, out entry);
                if (code != OK) return code;
                if (IOLen != entry.OutLen) return OutputLengthError;
                byte[] data = Take(IOData, IOLen);
                entry.Output = new byte[entry.OutLen];
                Array.Copy(data, entry.Output, data.Length);
                // A paused connection keeps the output in the master until it resumes.
                if (!entry.Paused) Deliver(MAC, entry);
                return OK;
            });
        }

        public uint ReadbackOutputData(byte MasterNo, byte MAC, byte ConType, ref ushort IOLen, byte[] IOData)
        {
            ushort length = 0;
            uint result = Call(() =>
            {
                ScanEntry entry;
                uint code = IOCheck(MasterNo, MAC, ConType, false, out entry);
                if (code != OK) return code;
                length = CopyOut(entry.Output, IOData);
                return OK;
            });
            IOLen = length;
            return result;
        }

        // ----- explicit messaging and attributes -----

        /// <summary>
        /// Starts a request: the slave must answer on the bus and be started (paused is fine).
        /// </summary>
        private uint StartRequest(byte MasterNo, byte MAC, Request Request, Action<ScanEntry, Request> Store)
        {
            return Call(() =>
            {
                ScanEntry entry;
                uint code = SlaveCheck(MasterNo, MAC, out entry);
                if (code != OK) return code;
                if (Present(MAC) == null) return NoResponse;
                if (!entry.Started) return ExplicitNotEstablished;
                Request.ReadyAt = Now + ResponseMs;
                Store(entry, Request);
                return OK;
            });
        }

        /// <summary>
        /// Polls a request: 1151 until the slave has answered, then the service is run once.
        /// </summary>
        private uint PollRequest(byte MasterNo, byte MAC, Func<ScanEntry, Request> Load, Action<ScanEntry> Clear)
        {
            return Call(() =>
            {
                ScanEntry entry;
                uint code = SlaveCheck(MasterNo, MAC, out entry);
                if (code != OK) return code;
                Request request = Load(entry);
                if (request == null) return Unknown;
                if (request.Done) return OK;
                if (Now < request.ReadyAt) return Waiting;
                byte[] reply = RunService(Bus[MAC], request);
                if (reply == null)
                {
                    Clear(entry);
                    return SlaveError;
                }
                request.Reply = reply;
                request.Done = true;
                return OK;
            });
        }

        private uint FetchReply(byte MasterNo, byte MAC, ref ushort DataLen, byte[] Data, Func<ScanEntry, Request> Load, Action<ScanEntry> Clear)
        {
            ushort length = 0;
            uint result = Call(() =>
            {
                ScanEntry entry;
                uint code = SlaveCheck(MasterNo, MAC, out entry);
                if (code != OK) return code;
                Request request = Load(entry);
                if (request == null || !request.Done) return Unknown;
                length = CopyOut(request.Reply, Data);
                Clear(entry);
                return OK;
            });
            DataLen = length;
            return result;
        }

        private byte[] ReadAttribute(SimSlave Slave, ushort ClassID, ushort InstanceID, byte AttributeID)
        {
            // Class 4 is the CIP Assembly object. This stub maps instance 100 attribute 3 to the
            // slave's live input image and instance 150 attribute 3 to its last delivered output,
            // while real devices define their own assembly instances and sizes.
            if (ClassID == 4 && InstanceID == 100 && AttributeID == 3) return Slave.Input(Now);
            if (ClassID == 4 && InstanceID == 150 && AttributeID == 3) return Slave.Delivered;
            byte[] value;
            return Slave.Attributes.TryGetValue((ClassID, InstanceID, AttributeID), out value) ? value : null;
        }

        /// <summary>
        /// The reply of a service, or null when the slave answers with an error.
        /// </summary>
        private byte[] RunService(SimSlave Slave, Request Request)
        {
            byte[] data = Request.Data;
            switch (Request.Service)
            {
                case 0x0E: // Get_Attribute_Single
                    return data.Length < 1 ? null : ReadAttribute(Slave, Request.ClassID, Request.InstanceID, data[0]);
                case 0x10: // Set_Attribute_Single
                    var key = (Request.ClassID, Request.InstanceID, data.Length < 1 ? (byte)0 : data[0]);
                    // In this stub only the four class 0x64 attributes can be set, and every one
                    // but attribute 4 must keep its old length. For example, the 2-byte attribute
                    // 1 needs data of exactly 3 bytes, the attribute ID plus two value bytes; any
                    // other length fails, and the poll gives 1152. Real devices define their own
                    // writable attributes and checks.
                    if (data.Length < 2 || !Slave.Writable.Contains(key) || (key.Item3 != 4 && data.Length - 1 != Slave.Attributes[key].Length)) return null;
                    Slave.Attributes[key] = data.Skip(1).ToArray();
                    return new byte[0];
                case 0x01: // Get_Attributes_All
                    var all = Enumerable.Range(1, 255).Select(a => ReadAttribute(Slave, Request.ClassID, Request.InstanceID, (byte)a)).Where(v => v != null).ToList();
                    return all.Count == 0 ? null : all.SelectMany(v => v).ToArray();
                case 0x05: // Reset, acknowledged with an empty reply
                    // No slave state changes here, while a real device restarts on the CIP Reset
                    // service.
                    return new byte[0];
                default:
                    // This stub refuses every other service code, so polling the request gives
                    // 1152, whatever services a real device would support.
                    return null;
            }
        }

        public uint GetAttributeW(byte MasterNo, byte MAC, ushort ClassID, ushort InstanceID, byte AttributeID)
        {
            var request = new Request { Service = 0x0E, ClassID = ClassID, InstanceID = InstanceID, Data = new byte[] { AttributeID } };
            return StartRequest(MasterNo, MAC, request, (e, r) => e.Get = r);
        }

        public uint IsGetAttributeOK(byte MasterNo, byte MAC)
        {
            return PollRequest(MasterNo, MAC, e => e.Get, e => e.Get = null);
        }

        public uint GetAttributeValue(byte MasterNo, byte MAC, ref ushort DataLen, byte[] Data)
        {
            return FetchReply(MasterNo, MAC, ref DataLen, Data, e => e.Get, e => e.Get = null);
        }

        public uint SetAttributeW(byte MasterNo, byte MAC, ushort ClassID, ushort InstanceID, byte AttributeID, ushort DataLen, byte[] Data)
        {
            var request = new Request { Service = 0x10, ClassID = ClassID, InstanceID = InstanceID, Data = new[] { AttributeID }.Concat(Take(Data, DataLen)).ToArray() };
            return StartRequest(MasterNo, MAC, request, (e, r) => e.Set = r);
        }

        public uint IsSetAttributeOK(byte MasterNo, byte MAC)
        {
            uint code = PollRequest(MasterNo, MAC, e => e.Set, e => e.Set = null);
            if (code == OK) Call(() =>
            {
                if (ScanList.ContainsKey(MAC)) ScanList[MAC].Set = null;
                return OK;
            });
            return code;
        }

        public uint SendExplicitMSG_W(byte MasterNo, byte MAC, byte ServiceID, ushort ClassID, ushort InstanceID, ushort DataLen, byte[] Data)
        {
            var request = new Request { Service = ServiceID, ClassID = ClassID, InstanceID = InstanceID, Data = Take(Data, DataLen) };
            return StartRequest(MasterNo, MAC, request, (e, r) => e.Explicit = r);
        }

        public uint IsExplicitMSGRespOK(byte MasterNo, byte MAC)
        {
            return PollRequest(MasterNo, MAC, e => e.Explicit, e => e.Explicit = null);
        }

        public uint GetExplicitMSGRespValue(byte MasterNo, byte MAC, ref ushort DataLen, byte[] Data)
        {
            return FetchReply(MasterNo, MAC, ref DataLen, Data, e => e.Explicit, e => e.Explicit = null);
        }
    }
}
