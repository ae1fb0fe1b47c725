/*
 * Gives one set of DeviceNet master operations over two hardware back ends, chosen by a type
 * number at construction. The constructor creates the matching DLL wrapper and error-text table
 * and records in isDllOK whether the wrapper loaded. After that, every method switches on DNMType
 * and forwards its arguments to the wrapper call for that type, which hides naming differences
 * such as ActiveModule versus ActiveBoard. Each forwarding call holds one static lock shared by
 * every instance, so only one wrapper call runs at a time in the process. The three Handle*
 * methods chain request, poll and fetch steps into one blocking call. They keep the steps for one
 * destination MAC ID together through a 256-entry lock pool, retry on code 10015, and wait up to
 * 10 seconds while the poll returns 1151.
 */
using System;

namespace GarroLor
{
    public class DNMAPI
    {
        /// <summary>
        /// These must be compile-time constants because they are used as case labels. 1 and 2 are
        /// the only values the constructor accepts; any other value leaves isDllOK false.
        /// </summary>
        public const ushort DNMAPI_I7565DNM = 1; //I7565,I7565H,I7565-FD
        public const ushort DNMAPI_DNM100 = 2; //PISO-DNM100(U)-D/T

        /// <summary>
        /// Written only by the constructor. It is true only when the type was recognised and its
        /// wrapper reported the DLL as usable, and every later method relies on the objects created
        /// on that path.
        /// </summary>
        public bool isDllOK;

        /// <summary>
        /// Only the wrapper and error table for the chosen type are ever assigned; the other pair
        /// stays null for the life of the instance.
        /// </summary>
        private I7565DNMdll_API I7565Api;
        private DNM100dll_API DNM100Api;
        private DNM100_DNMXS DNM100_DnmXs;
        private I7565_DNMXS I7565_DnmXs;

        /// <summary>
        /// Fixed at construction, and every switch below keys on it.
        /// </summary>
        private ushort DNMType;

        public DNMAPI(ushort DNMType)
        {
            this.DNMType = DNMType;
            
            if (this.DNMType == DNMAPI_I7565DNM)
            {
                I7565Api = new I7565DNMdll_API();
                // Returning here skips creating the error-text object, so DNMAPI_GetErrorMSG
                // depends on isDllOK having come out true.
                if (I7565Api.isDllOK == false)
                {
                    isDllOK = false;
                    return;
                }

                isDllOK = true;
                I7565_DnmXs = new I7565_DNMXS();
            }
            else if (this.DNMType == DNMAPI_DNM100)
            {
                DNM100Api = new DNM100dll_API();
                if (DNM100Api.isDllOK == false)
                {
                    isDllOK = false;
                    return;
                }

                isDllOK = true;
                DNM100_DnmXs = new DNM100_DNMXS();
            }
            else 
            {
                // An unrecognised type creates no objects at all.
                isDllOK = false;
                return;
            }
        }

        /// <summary>
        /// Unlike the other forwarders, this one does not take LockObject.
        /// </summary>
        public void DNMAPI_ShowDllMethod()
        {
            switch (DNMType)
            {
                case DNMAPI_I7565DNM: I7565Api.ShowDllMethod(); break;
                case DNMAPI_DNM100: DNM100Api.ShowDllMethod(); break;
            }
            
        }

        /// <summary>
        /// If DNMType matches neither case, no message is looked up and the empty string is
        /// returned.
        /// </summary>
        public string DNMAPI_GetErrorMSG(uint RetCode)
        {
            lock (LockObject)
            {
                string ErrorMSG = "";
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ErrorMSG = I7565_DnmXs.GetErrorMessage(RetCode); break;
                    case DNMAPI_DNM100: ErrorMSG = DNM100_DnmXs.GetErrorMessage(RetCode); break;
                }

                return ErrorMSG;
            }
         }

        /// <summary>
        /// Named without the DNMAPI_ prefix, it maps to GetTotalModule on the I7565 path and
        /// GetTotalBoard on the DNM100 path. The caller allocates ModulePortList, and the wrapper
        /// writes TotalCount back through the ref.
        /// </summary>
        public uint GetTotalMaster(ref byte TotalCount, byte[] ModulePortList)
        {
            lock (LockObject)
            {
                // If DNMType matches no case, the switch does nothing and this initial 0 is
                // returned. The same holds for every forwarder below.
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.GetTotalModule(ref TotalCount, ModulePortList); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.GetTotalBoard(ref TotalCount, ModulePortList); break;
                }

                return ReCode;
            }
        }

        /// <summary>
        /// Maps to ActiveModule or ActiveBoard depending on the back end; the caller sees one name.
        /// </summary>
        public uint DNMAPI_ActiveMaster(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.ActiveModule(MasterNo); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.ActiveBoard(MasterNo); break;
                }

                return ReCode;
            }
        }

        public uint DNMAPI_CloseMaster(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.CloseModule(MasterNo); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.CloseBoard(MasterNo); break;
                }

                return ReCode;
            }
        }

        /// <summary>
        /// The value comes back as the method result rather than through an out parameter, so there
        /// is no separate status code.
        /// </summary>
        public uint DNMAPI_GetDLLVersion()
        {
            lock (LockObject)
            {
                uint DllVersion = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: DllVersion = I7565Api.GetDLLVersion(); break;
                    case DNMAPI_DNM100: DllVersion = DNM100Api.GetDLLVersion(); break;
                }
                return DllVersion;
            }
        }

        public uint DNMAPI_GetFirmwareVersion(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint FirmwareVersion = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: FirmwareVersion = I7565Api.GetFirmwareVersion(MasterNo); break;
                    case DNMAPI_DNM100: FirmwareVersion = DNM100Api.GetFirmwareVersion(MasterNo); break;
                }
                return FirmwareVersion;
            }
        }

        public uint DNMAPI_ResetFirmware(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.ResetFirmware(MasterNo); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.ResetFirmware(MasterNo); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_GetMasterMACID(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.GetMasterMACID(MasterNo); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.GetMasterMACID(MasterNo); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_SetMasterMACID(Byte MasterNo, Byte MasterMACID)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.SetMasterMACID(MasterNo, MasterMACID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.SetMasterMACID(MasterNo, MasterMACID); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_GetBaudRate(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.GetBaudRate(MasterNo); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.GetBaudRate(MasterNo); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_SetBaudRate(Byte MasterNo, Byte BaudRate)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.SetBaudRate(MasterNo, BaudRate); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.SetBaudRate(MasterNo, BaudRate); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_GetMasterStatus(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.GetMasterStatus(MasterNo); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.GetMasterStatus(MasterNo); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_GetSlaveStatus(Byte MasterNo, Byte DesMACID)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.GetSlaveStatus(MasterNo,DesMACID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.GetSlaveStatus(MasterNo, DesMACID); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_StartDevice(Byte MasterNo, Byte DesMACID)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.StartDevice(MasterNo, DesMACID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.StartDevice(MasterNo, DesMACID); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_StopDevice(Byte MasterNo, Byte DesMACID)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.StopDevice(MasterNo, DesMACID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.StopDevice(MasterNo, DesMACID); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_StartAllDevice(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.StartAllDevice(MasterNo); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.StartAllDevice(MasterNo); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_StopAllDevice(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.StopAllDevice(MasterNo); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.StopAllDevice(MasterNo); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// Also named without the DNMAPI_ prefix, but it follows the same lock-and-forward pattern
        /// as the others.
        /// </summary>
        public uint SearchAllDevices(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.SearchAllDevices(MasterNo); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.SearchAllDevices(MasterNo); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// ListCount and DesMACIDList are forwarded as given; nothing here checks ListCount against
        /// the array length.
        /// </summary>
        public uint DNMAPI_SearchSpecificDevice(Byte MasterNo, ushort ListCount, Byte[] DesMACIDList)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.SearchSpecificDevice(MasterNo, ListCount, DesMACIDList); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.SearchSpecificDevice(MasterNo, ListCount, DesMACIDList); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_IsSearchOK(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.IsSearchOK(MasterNo); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.IsSearchOK(MasterNo); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// The caller allocates the four parallel arrays, and the wrapper writes the device count
        /// back through TotalDevices.
        /// </summary>
        public uint DNMAPI_GetSearchedDevices(Byte MasterNo, ref ushort TotalDevices, Byte[] DesMacID, Byte[] Type, ushort[] DeviceInputLen, ushort[] DeviceOutputLen)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.GetSearchedDevices(MasterNo, ref TotalDevices, DesMacID, Type, DeviceInputLen, DeviceOutputLen); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.GetSearchedDevices(MasterNo, ref TotalDevices, DesMacID, Type, DeviceInputLen, DeviceOutputLen); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// Like DNMAPI_GetSearchedDevices, but with five caller-supplied parallel arrays, including
        /// the EPR list.
        /// </summary>
        public uint DNMAPI_GetScanList(Byte MasterNo, ref ushort TotalDevices, Byte[] DesMACIDList, Byte[] ConnectionTypeList, ushort[] InputDataLenList, ushort[] OutputDataLenList, ushort[] EPR_List)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.GetScanList(MasterNo, ref TotalDevices, DesMACIDList, ConnectionTypeList, InputDataLenList, OutputDataLenList, EPR_List); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.GetScanList(MasterNo, ref TotalDevices, DesMACIDList, ConnectionTypeList, InputDataLenList, OutputDataLenList, EPR_List); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_AddDevice(Byte MasterNo, Byte DesMACID, ushort Explicit_EPR)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.AddDevice(MasterNo, DesMACID, Explicit_EPR); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.AddDevice(MasterNo, DesMACID, Explicit_EPR); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// ConType, the lengths and EPR are passed straight through; the DNM100 error table lists
        /// 0–4 as the connection type range.
        /// </summary>
        public uint DNMAPI_AddIOConnection(Byte MasterNo, Byte DesMACID, Byte ConType, ushort DeviceInputLen, ushort DeviceOutputLen, ushort EPR)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.AddIOConnection(MasterNo, DesMACID, ConType, DeviceInputLen, DeviceOutputLen, EPR); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.AddIOConnection(MasterNo, DesMACID, ConType, DeviceInputLen, DeviceOutputLen, EPR); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// 256 is the number of distinct byte values, so any DesMACID indexes this array without a
        /// bounds check. Each value gets its own lock object.
        /// </summary>
        private static object[] InitLockPool()
        {
            object[] pool = new object[256];
            for (int i = 0; i < pool.Length; i++)
            {
                pool[i] = new object();
            }

            return pool;
        }
        
        /// <summary>
        /// Performs a complete attribute read by calling DNMAPI_GetAttributeW, then
        /// DNMAPI_IsGetAttributeOK until it answers, then DNMAPI_GetAttributeValue. DataLen and
        /// Data receive the value.
        /// </summary>
        public uint DNMAPI_HandleGetAttribute(Byte MasterNo, Byte DesMACID, ushort ClassID, ushort InstanceID, Byte AttributeID, ref ushort DataLen, Byte[] Data)
        {
            // The per-MAC lock is taken first and held for the whole sequence, while LockObject is
            // taken and released inside each step. Steps for other MAC IDs can therefore
            // interleave between these steps, but two sequences for the same MAC ID cannot. The
            // pool is indexed by MAC ID only, so the same MAC ID on two masters shares one lock.
            lock (_lockPool[DesMACID])
            {
                // Up to three attempts are made, and only a 10015 result from any of the three
                // steps uses up an attempt.
                for (int i = 0; i < 3; i++)
                {
                    // Stays true unless the poll returns 0. After the loop, that lets the 1151
                    // timeout case be told apart from success.
                    bool needTimesUp = true;
                    uint ReCode = DNMAPI_GetAttributeW(MasterNo, DesMACID, ClassID, InstanceID, AttributeID);
                    if (ReCode == 10015)
                    {
                        continue;
                    }

                    // Any other nonzero result from the request is returned as it is, with no
                    // retry.
                    if (ReCode != 0) return ReCode;
                    // The 10-second window starts only after the request is accepted, and each
                    // attempt gets a fresh window.
                    DateTime initTime = DateTime.Now;

                    while (true)
                    {
                        // The poll is repeated immediately, with no pause between calls, for as
                        // long as it returns 1151.
                        ReCode = DNMAPI_IsGetAttributeOK(MasterNo, DesMACID);
                        if (ReCode == 0)
                        {
                            needTimesUp = false;
                            break;
                        }
                        else if (ReCode == 1151)
                        {
                            // After 10 seconds of 1151 results, the loop exits with ReCode still
                            // 1151 and needTimesUp still true.
                            if ((DateTime.Now - initTime).TotalSeconds < 10) continue;
                            else break;
                        }
                        else if (ReCode != 10015) return ReCode;
                        // Reached only when the poll returned 10015; leaving the loop lets the
                        // check below start a new attempt.
                        break;
                    }

                    // A 10015 from the poll sends the next attempt back to a fresh request, not
                    // just another poll.
                    if (ReCode == 10015)
                    {
                        continue;
                    }

                    // The only way to get here is the 1151 case after 10 seconds, which returns
                    // 0xF0000001; the DNM100 error table maps that to "Get Attribute Timeout.".
                    if (needTimesUp)
                    {
                        return Get_Attribute_TIMEOUT;
                    }

                    // Runs only after the poll returned 0. DataLen is passed by ref and Data is
                    // the caller's buffer.
                    ReCode = DNMAPI_GetAttributeValue(MasterNo, DesMACID, ref DataLen, Data);

                    if (ReCode == 10015)
                    {
                        continue;
                    }

                    return ReCode;
                }
                // Reached only when all three attempts ended in 10015. For example, request
                // returns 10015, then request returns 10015, then the third request succeeds but
                // its poll returns 10015, and the result is 10015.
                return 10015;
            }
        }

        /// <summary>
        /// Has the same shape as DNMAPI_HandleSetAttribute's read counterpart but with no fetch
        /// step: a request carrying DataLen bytes of Data, then polling DNMAPI_IsSetAttributeOK.
        /// </summary>
        public uint DNMAPI_HandleSetAttribute(Byte MasterNo, Byte DesMACID, ushort ClassID, ushort InstanceID, Byte AttributeID, ushort DataLen, Byte[] Data)
        {
            lock (_lockPool[DesMACID])
            {
                for (int i = 0; i < 3; i++)
                {
                    bool needTimesUp = true;
                    uint ReCode = DNMAPI_SetAttributeW(MasterNo, DesMACID, ClassID, InstanceID, AttributeID, DataLen, Data);
                    if (ReCode == 10015)
                    {
                        continue;
                    }

                    if (ReCode != 0) return ReCode;
                    DateTime initTime = DateTime.Now;

                    while (true)
                    {
                        ReCode = DNMAPI_IsSetAttributeOK(MasterNo, DesMACID);
                        if (ReCode == 0)
                        {
                            needTimesUp = false;
                            break;
                        }
                        else if (ReCode == 1151)
                        {
                            if ((DateTime.Now - initTime).TotalSeconds < 10) continue;
                            else break;
                        }
                        else if (ReCode != 10015) return ReCode;
                        break;
                    }

                    if (ReCode == 10015)
                    {
                        continue;
                    }

                    if (needTimesUp)
                    {
                        // 0xF0000002 is returned after 10 seconds of 1151 results from the poll.
                        return Set_Attribute_TIMEOUT;
                    }

                    // The poll returned 0 to reach this point, so the value returned here is
                    // always 0.
                    return ReCode;
                }

                return 10015;
            }
        }

        /// <summary>
        /// Sends an explicit message made of ServiceID, ClassID, InstanceID and DataLen bytes of
        /// Data, waits for the reply, then copies the reply into oData and its length into
        /// oDataLen. It uses the same retry and timeout rules as DNMAPI_HandleGetAttribute.
        /// </summary>
        public uint DNMAPI_HandleSendExplicit(Byte MasterNo, Byte DesMACID, Byte ServiceID, ushort ClassID, ushort InstanceID, ushort DataLen, Byte[] Data, ref ushort oDataLen, Byte[] oData)
        {
            lock (_lockPool[DesMACID])
            {
                for (int i = 0; i < 3; i++)
                {
                    bool needTimesUp = true;
                    uint ReCode = DNMAPI_SendExplicitMSG_W(MasterNo, DesMACID, ServiceID, ClassID, InstanceID, DataLen, Data);
                    if (ReCode == 10015)
                    {
                        continue;
                    }

                    if (ReCode != 0) return ReCode;
                    DateTime initTime = DateTime.Now;

                    while (true)
                    {
                        ReCode = DNMAPI_IsExplicitMSGRespOK(MasterNo, DesMACID);
                        if (ReCode == 0)
                        {
                            needTimesUp = false;
                            break;
                        }
                        else if (ReCode == 1151)
                        {
                            if ((DateTime.Now - initTime).TotalSeconds < 10) continue;
                            else break;
                        }
                        else if (ReCode != 10015) return ReCode;
                        break;
                    }

                    if (ReCode == 10015)
                    {
                        continue;
                    }

                    if (needTimesUp)
                    {
                        // 0xF0000003 is returned after 10 seconds of 1151 results from
                        // DNMAPI_IsExplicitMSGRespOK.
                        return Send_Explicit_TIMEOUT;
                    }

                    // A 10015 while fetching the reply restarts the whole exchange, so the message
                    // is sent again.
                    ReCode = DNMAPI_GetExplicitMSGRespValue(MasterNo, DesMACID, ref oDataLen, oData);
                    if (ReCode == 10015)
                    {
                        continue;
                    }

                    return ReCode;
                }

                return 10015;
            }
        }
        
        /// <summary>
        /// This is the first step of DNMAPI_HandleGetAttribute. Calling it directly takes only
        /// LockObject, not the per-MAC pool lock.
        /// </summary>
        public uint DNMAPI_GetAttributeW(Byte MasterNo, Byte DesMACID, ushort ClassID, ushort InstanceID, Byte AttributeID)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.GetAttributeW(MasterNo, DesMACID, ClassID, InstanceID, AttributeID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.GetAttributeW(MasterNo, DesMACID, ClassID, InstanceID, AttributeID); break;
                }
                return ReCode;
            }
        }
        
        /// <summary>
        /// This is the poll step: DNMAPI_HandleGetAttribute treats 0 as ready, 1151 as still
        /// waiting, and 10015 as a reason to retry.
        /// </summary>
        public uint DNMAPI_IsGetAttributeOK(Byte MasterNo, Byte DesMACID)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.IsGetAttributeOK(MasterNo, DesMACID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.IsGetAttributeOK(MasterNo, DesMACID); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// This is the fetch step, which DNMAPI_HandleGetAttribute calls only after the poll has
        /// returned 0.
        /// </summary>
        public uint DNMAPI_GetAttributeValue(Byte MasterNo, Byte DesMACID, ref ushort DataLen, Byte[] Data)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.GetAttributeValue(MasterNo, DesMACID, ref DataLen, Data); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.GetAttributeValue(MasterNo, DesMACID, ref DataLen, Data); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// This is the request step of DNMAPI_HandleSetAttribute.
        /// </summary>
        public uint DNMAPI_SetAttributeW(Byte MasterNo, Byte DesMACID, ushort ClassID, ushort InstanceID, Byte AttributeID, ushort DataLen, Byte[] Data)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.SetAttributeW(MasterNo, DesMACID, ClassID, InstanceID, AttributeID, DataLen, Data); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.SetAttributeW(MasterNo, DesMACID, ClassID, InstanceID, AttributeID, DataLen, Data); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// This is the poll step of DNMAPI_HandleSetAttribute, and it uses the same 0, 1151 and
        /// 10015 rules.
        /// </summary>
        public uint DNMAPI_IsSetAttributeOK(Byte MasterNo, Byte DesMACID)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.IsSetAttributeOK(MasterNo, DesMACID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.IsSetAttributeOK(MasterNo, DesMACID); break;
                }
                return ReCode;
            }
        }
        
        public uint DNMAPI_RemoveDevice(Byte MasterNo, Byte DesMACID)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.RemoveDevice(MasterNo, DesMACID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.RemoveDevice(MasterNo, DesMACID); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_ClearAllConfig(Byte MasterNo)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.ClearAllConfig(MasterNo); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.ClearAllConfig(MasterNo); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// ConType selects the I/O connection. IOLen is passed by ref so the wrapper can report the
        /// length it read into IOData.
        /// </summary>
        public uint DNMAPI_ReadInputData(Byte MasterNo, Byte DesMACID, Byte ConType, ref ushort IOLen, Byte[] IOData)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.ReadInputData(MasterNo, DesMACID, ConType, ref IOLen, IOData); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.ReadInputData(MasterNo, DesMACID, ConType, ref IOLen, IOData); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// Unlike the read methods, IOLen is passed by value here because it only gives the number
        /// of bytes in IOData to send.
        /// </summary>
        public uint DNMAPI_WriteOutputData(Byte MasterNo, Byte DesMACID, Byte ConType, ushort IOLen, Byte[] IOData)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.WriteOutputData(MasterNo, DesMACID, ConType, IOLen, IOData); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.WriteOutputData(MasterNo, DesMACID, ConType, IOLen, IOData); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// This is the send step of DNMAPI_HandleSendExplicit.
        /// </summary>
        public uint DNMAPI_SendExplicitMSG_W(Byte MasterNo, Byte DesMACID, Byte ServiceID, ushort ClassID, ushort InstanceID, ushort DataLen, Byte[] Data)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.SendExplicitMSG_W(MasterNo, DesMACID, ServiceID, ClassID, InstanceID, DataLen, Data); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.SendExplicitMSG_W(MasterNo, DesMACID, ServiceID, ClassID, InstanceID, DataLen, Data); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// This is the poll step of DNMAPI_HandleSendExplicit.
        /// </summary>
        public uint DNMAPI_IsExplicitMSGRespOK(Byte MasterNo, Byte DesMACID)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.IsExplicitMSGRespOK(MasterNo, DesMACID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.IsExplicitMSGRespOK(MasterNo, DesMACID); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// This is the fetch step of DNMAPI_HandleSendExplicit, which writes the reply length
        /// through DataLen.
        /// </summary>
        public uint DNMAPI_GetExplicitMSGRespValue(Byte MasterNo, Byte DesMACID, ref ushort DataLen, Byte[] Data)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.GetExplicitMSGRespValue(MasterNo, DesMACID, ref DataLen, Data); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.GetExplicitMSGRespValue(MasterNo, DesMACID, ref DataLen, Data); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// Has the same signature shape as DNMAPI_ReadInputData, but it calls the wrapper's
        /// ReadbackOutputData.
        /// </summary>
        public uint DNMAPI_ReadbackOutputData(Byte MasterNo, Byte DesMACID, Byte ConType, ref ushort IOLen, Byte[] IOData)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.ReadbackOutputData(MasterNo, DesMACID, ConType, ref IOLen, IOData); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.ReadbackOutputData(MasterNo, DesMACID, ConType, ref IOLen, IOData); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_DisableKeepAliveMsg(Byte MasterNo, Byte DesMACID)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.DisableKeepAliveMsg(MasterNo, DesMACID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.DisableKeepAliveMsg(MasterNo, DesMACID); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_PauseIOConnection(Byte MasterNo, Byte DesMACID)
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.PauseIOConnection(MasterNo, DesMACID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.PauseIOConnection(MasterNo, DesMACID); break;
                }
                return ReCode;
            }
        }

        public uint DNMAPI_ResumeIOConnection(Byte MasterNo, Byte DesMACID) 
        {
            lock (LockObject)
            {
                uint ReCode = 0;
                switch (DNMType)
                {
                    case DNMAPI_I7565DNM: ReCode = I7565Api.ResumeIOConnection(MasterNo, DesMACID); break;
                    case DNMAPI_DNM100: ReCode = DNM100Api.ResumeIOConnection(MasterNo, DesMACID); break;
                }
                return ReCode;
            }
        }

        /// <summary>
        /// It is public and static but neither const nor readonly. Its value matches the "DLL
        /// error." entry in the DNM100 error table.
        /// </summary>
        public static uint DNMAPI_DLL_GETMETHOD_ERROR = 0xFFFF; //0xFFFF(65535) DNMAPI.cs calls to read the DLL error.

        /// <summary>
        /// Being static, it is shared by every DNMAPI instance of either type, so an I7565 instance
        /// and a DNM100 instance also wait for each other's calls.
        /// </summary>
        private static object LockObject = new object();
        

        /// <summary>
        /// These values sit far above the board's own codes, and DNM100_DNMXS has a message for
        /// each of them.
        /// </summary>
        private static readonly uint Get_Attribute_TIMEOUT = 0xF0000001;// Get Attribute Timeout
        private static readonly uint Set_Attribute_TIMEOUT = 0xF0000002;// Set Attribute Timeout
        private static readonly uint Send_Explicit_TIMEOUT = 0xF0000003;// Send Explicit Msg Timeout

        /// <summary>
        /// Built once by InitLockPool when the type is initialised. Only the Handle* methods lock
        /// on its entries.
        /// </summary>
        private static readonly object[] _lockPool = InitLockPool();// Use this for hold send get...

    }
}
