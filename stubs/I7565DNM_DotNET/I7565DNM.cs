// Stand-in for the I-7565-DNM driver assembly (I7565DNM_DotNET.dll): the I7565DNM class that the program
// loads by reflection. Each method forwards to the simulated master and bus of SimulatedMaster.cs.
using DeviceNetSimulator;

namespace I7565DNM_DotNET
{
    public class I7565DNM
    {
        /// <summary>
        /// In this stub every I7565DNM object shares one static simulated master that answers only
        /// port number 3, with most calls giving 10008 for other ports; no serial port or hardware
        /// is used. The real driver reports and talks to the modules actually attached.
        /// </summary>
        private static readonly SimulatedMaster Master = new SimulatedMaster(3, 10008, 0x0150, 0x0110);

        public uint I7565DNM_TotalI7565DNMModule(ref byte TotalCount, byte[] ModulePortList) { return Master.GetTotal(ref TotalCount, ModulePortList); }
        public uint I7565DNM_ActiveModule(byte ComPort) { return Master.Activate(ComPort); }
        public uint I7565DNM_CloseModule(byte ComPort) { return Master.Close(ComPort); }
        public uint I7565DNM_GetDLLVersion() { return Master.GetDLLVersion(); }
        public uint I7565DNM_GetFirmwareVersion(byte ComPort) { return Master.GetFirmwareVersion(ComPort); }
        public uint I7565DNM_ResetFirmware(byte ComPort) { return Master.ResetFirmware(ComPort); }
        public uint I7565DNM_GetMasterMACID(byte ComPort) { return Master.GetMasterMACID(ComPort); }
        public uint I7565DNM_SetMasterMACID(byte ComPort, byte MasterMACID) { return Master.SetMasterMACID(ComPort, MasterMACID); }
        public uint I7565DNM_GetBaudRate(byte ComPort) { return Master.GetBaudRate(ComPort); }
        public uint I7565DNM_SetBaudRate(byte ComPort, byte BaudRate) { return Master.SetBaudRate(ComPort, BaudRate); }
        public uint I7565DNM_GetMasterStatus(byte ComPort) { return Master.GetMasterStatus(ComPort); }
        public uint I7565DNM_GetSlaveStatus(byte ComPort, byte DesMACID) { return Master.GetSlaveStatus(ComPort, DesMACID); }
        public uint I7565DNM_StartDevice(byte ComPort, byte DesMACID) { return Master.StartDevice(ComPort, DesMACID); }
        public uint I7565DNM_StopDevice(byte ComPort, byte DesMACID) { return Master.StopDevice(ComPort, DesMACID); }
        public uint I7565DNM_StartAllDevice(byte ComPort) { return Master.StartAllDevice(ComPort); }
        public uint I7565DNM_StopAllDevice(byte ComPort) { return Master.StopAllDevice(ComPort); }
        public uint I7565DNM_SearchAllDevices(byte ComPort) { return Master.SearchAllDevices(ComPort); }
        public uint I7565DNM_SearchSpecificDevice(byte ComPort, ushort ListCount, byte[] DesMACIDList) { return Master.SearchSpecificDevice(ComPort, ListCount, DesMACIDList); }
        public uint I7565DNM_IsSearchOK(byte ComPort) { return Master.IsSearchOK(ComPort); }
        public uint I7565DNM_GetSearchedDevices(byte ComPort, ref ushort TotalDevices, byte[] DesMACID, byte[] Type, ushort[] DeviceInputLen, ushort[] DeviceOutputLen) { return Master.GetSearchedDevices(ComPort, ref TotalDevices, DesMACID, Type, DeviceInputLen, DeviceOutputLen); }
        public uint I7565DNM_GetScanList(byte ComPort, ref ushort TotalDevices, byte[] DesMACIDList, byte[] ConnectionTypeList, ushort[] InputDataLenList, ushort[] OutputDataLenList, ushort[] EPR_List) { return Master.GetScanList(ComPort, ref TotalDevices, DesMACIDList, ConnectionTypeList, InputDataLenList, OutputDataLenList, EPR_List); }
        public uint I7565DNM_AddDevice(byte ComPort, byte DesMACID, ushort Explicit_EPR) { return Master.AddDevice(ComPort, DesMACID, Explicit_EPR); }
        public uint I7565DNM_AddIOConnection(byte ComPort, byte DesMACID, byte ConType, ushort DeviceInputLen, ushort DeviceOutputLen, ushort EPR) { return Master.AddIOConnection(ComPort, DesMACID, ConType, DeviceInputLen, DeviceOutputLen, EPR); }
        public uint I7565DNM_GetAttributeW(byte ComPort, byte DesMACID, ushort ClassID, ushort InstanceID, byte AttributeID) { return Master.GetAttributeW(ComPort, DesMACID, ClassID, InstanceID, AttributeID); }
        public uint I7565DNM_IsGetAttributeOK(byte ComPort, byte DesMACID) { return Master.IsGetAttributeOK(ComPort, DesMACID); }
        public uint I7565DNM_GetAttributeValue(byte ComPort, byte DesMACID, ref ushort DataLen, byte[] Data) { return Master.GetAttributeValue(ComPort, DesMACID, ref DataLen, Data); }
        public uint I7565DNM_SetAttributeW(byte ComPort, byte DesMACID, ushort ClassID, ushort InstanceID, byte AttributeID, ushort DataLen, byte[] Data) { return Master.SetAttributeW(ComPort, DesMACID, ClassID, InstanceID, AttributeID, DataLen, Data); }
        public uint I7565DNM_IsSetAttributeOK(byte ComPort, byte DesMACID) { return Master.IsSetAttributeOK(ComPort, DesMACID); }
        public uint I7565DNM_RemoveDevice(byte ComPort, byte DesMACID) { return Master.RemoveDevice(ComPort, DesMACID); }
        public uint I7565DNM_ClearAllConfig(byte ComPort) { return Master.ClearAllConfig(ComPort); }
        public uint I7565DNM_ReadInputData(byte ComPort, byte DesMACID, byte ConType, ref ushort IOLen, byte[] IOData) { return Master.ReadInputData(ComPort, DesMACID, ConType, ref IOLen, IOData); }
        public uint I7565DNM_WriteOutputData(byte ComPort, byte DesMACID, byte ConType, ushort IOLen, byte[] IOData) { return Master.WriteOutputData(ComPort, DesMACID, ConType, IOLen, IOData); }
        public uint I7565DNM_SendExplicitMSG_W(byte ComPort, byte DesMACID, byte ServiceID, ushort ClassID, ushort InstanceID, ushort DataLen, byte[] Data) { return Master.SendExplicitMSG_W(ComPort, DesMACID, ServiceID, ClassID, InstanceID, DataLen, Data); }
        public uint I7565DNM_IsExplicitMSGRespOK(byte ComPort, byte DesMACID) { return Master.IsExplicitMSGRespOK(ComPort, DesMACID); }
        public uint I7565DNM_GetExplicitMSGRespValue(byte ComPort, byte DesMACID, ref ushort DataLen, byte[] Data) { return Master.GetExplicitMSGRespValue(ComPort, DesMACID, ref DataLen, Data); }
        public uint I7565DNM_ReadbackOutputData(byte ComPort, byte DesMACID, byte ConType, ref ushort IOLen, byte[] IOData) { return Master.ReadbackOutputData(ComPort, DesMACID, ConType, ref IOLen, IOData); }
        public uint I7565DNM_DisableKeepAliveMsg(byte ComPort, byte DesMACID) { return Master.DisableKeepAliveMsg(ComPort, DesMACID); }
        public uint I7565DNM_PauseIOConnection(byte ComPort, byte DesMACID) { return Master.PauseIOConnection(ComPort, DesMACID); }
        public uint I7565DNM_ResumeIOConnection(byte ComPort, byte DesMACID) { return Master.ResumeIOConnection(ComPort, DesMACID); }
    }
}
