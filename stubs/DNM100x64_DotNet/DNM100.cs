// Stand-in for the PISO-DNM100 driver assembly (DNM100x64_DotNet.dll): the DNM100 class that the program
// loads by reflection. Each method forwards to the simulated master and bus of SimulatedMaster.cs.
using DeviceNetSimulator;

namespace DNM100x64_DotNet
{
    public class DNM100
    {
        /// <summary>
        /// In this stub every DNM100 object shares one static simulated master that answers only
        /// board number 0, with most calls giving 10003 for other numbers, and no hardware is
        /// touched. The real driver works with the boards actually installed and the devices on
        /// their buses.
        /// </summary>
        private static readonly SimulatedMaster Master = new SimulatedMaster(0, 10003, 0x0250, 0x0205);

        public uint DNM100_TotalDNM100Board(ref byte TotalCount, byte[] BoardIDList) { return Master.GetTotal(ref TotalCount, BoardIDList); }
        public uint DNM100_ActiveBoard(byte BoardNo) { return Master.Activate(BoardNo); }
        public uint DNM100_CloseBoard(byte BoardNo) { return Master.Close(BoardNo); }
        public uint DNM100_GetDLLVersion() { return Master.GetDLLVersion(); }
        public uint DNM100_GetFirmwareVersion(byte BoardNo) { return Master.GetFirmwareVersion(BoardNo); }
        public uint DNM100_ResetFirmware(byte BoardNo) { return Master.ResetFirmware(BoardNo); }
        public uint DNM100_GetMasterMACID(byte BoardNo) { return Master.GetMasterMACID(BoardNo); }
        public uint DNM100_SetMasterMACID(byte BoardNo, byte MasterMACID) { return Master.SetMasterMACID(BoardNo, MasterMACID); }
        public uint DNM100_GetBaudRate(byte BoardNo) { return Master.GetBaudRate(BoardNo); }
        public uint DNM100_SetBaudRate(byte BoardNo, byte BaudRate) { return Master.SetBaudRate(BoardNo, BaudRate); }
        public uint DNM100_GetMasterStatus(byte BoardNo) { return Master.GetMasterStatus(BoardNo); }
        public uint DNM100_GetSlaveStatus(byte BoardNo, byte DesMACID) { return Master.GetSlaveStatus(BoardNo, DesMACID); }
        public uint DNM100_StartDevice(byte BoardNo, byte DesMACID) { return Master.StartDevice(BoardNo, DesMACID); }
        public uint DNM100_StopDevice(byte BoardNo, byte DesMACID) { return Master.StopDevice(BoardNo, DesMACID); }
        public uint DNM100_StartAllDevice(byte BoardNo) { return Master.StartAllDevice(BoardNo); }
        public uint DNM100_StopAllDevice(byte BoardNo) { return Master.StopAllDevice(BoardNo); }
        public uint DNM100_SearchAllDevices(byte BoardNo) { return Master.SearchAllDevices(BoardNo); }
        public uint DNM100_SearchSpecificDevice(byte BoardNo, ushort ListCount, byte[] DesMACIDList) { return Master.SearchSpecificDevice(BoardNo, ListCount, DesMACIDList); }
        public uint DNM100_IsSearchOK(byte BoardNo) { return Master.IsSearchOK(BoardNo); }
        public uint DNM100_GetSearchedDevices(byte BoardNo, ref ushort TotalDevices, byte[] DesMACID, byte[] Type, ushort[] DeviceInputLen, ushort[] DeviceOutputLen) { return Master.GetSearchedDevices(BoardNo, ref TotalDevices, DesMACID, Type, DeviceInputLen, DeviceOutputLen); }
        public uint DNM100_GetScanList(byte BoardNo, ref ushort TotalDevices, byte[] DesMACIDList, byte[] ConnectionTypeList, ushort[] InputDataLenList, ushort[] OutputDataLenList, ushort[] EPR_List) { return Master.GetScanList(BoardNo, ref TotalDevices, DesMACIDList, ConnectionTypeList, InputDataLenList, OutputDataLenList, EPR_List); }
        public uint DNM100_AddDevice(byte BoardNo, byte DesMACID, ushort Explicit_EPR) { return Master.AddDevice(BoardNo, DesMACID, Explicit_EPR); }
        public uint DNM100_AddIOConnection(byte BoardNo, byte DesMACID, byte ConType, ushort DeviceInputLen, ushort DeviceOutputLen, ushort EPR) { return Master.AddIOConnection(BoardNo, DesMACID, ConType, DeviceInputLen, DeviceOutputLen, EPR); }
        public uint DNM100_GetAttributeW(byte BoardNo, byte DesMACID, ushort ClassID, ushort InstanceID, byte AttributeID) { return Master.GetAttributeW(BoardNo, DesMACID, ClassID, InstanceID, AttributeID); }
        public uint DNM100_IsGetAttributeOK(byte BoardNo, byte DesMACID) { return Master.IsGetAttributeOK(BoardNo, DesMACID); }
        public uint DNM100_GetAttributeValue(byte BoardNo, byte DesMACID, ref ushort DataLen, byte[] Data) { return Master.GetAttributeValue(BoardNo, DesMACID, ref DataLen, Data); }
        public uint DNM100_SetAttributeW(byte BoardNo, byte DesMACID, ushort ClassID, ushort InstanceID, byte AttributeID, ushort DataLen, byte[] Data) { return Master.SetAttributeW(BoardNo, DesMACID, ClassID, InstanceID, AttributeID, DataLen, Data); }
        public uint DNM100_IsSetAttributeOK(byte BoardNo, byte DesMACID) { return Master.IsSetAttributeOK(BoardNo, DesMACID); }
        public uint DNM100_RemoveDevice(byte BoardNo, byte DesMACID) { return Master.RemoveDevice(BoardNo, DesMACID); }
        public uint DNM100_ClearAllConfig(byte BoardNo) { return Master.ClearAllConfig(BoardNo); }
        public uint DNM100_ReadInputData(byte BoardNo, byte DesMACID, byte ConType, ref ushort IOLen, byte[] IOData) { return Master.ReadInputData(BoardNo, DesMACID, ConType, ref IOLen, IOData); }
        public uint DNM100_WriteOutputData(byte BoardNo, byte DesMACID, byte ConType, ushort IOLen, byte[] IOData) { return Master.WriteOutputData(BoardNo, DesMACID, ConType, IOLen, IOData); }
        public uint DNM100_SendExplicitMSG_W(byte BoardNo, byte DesMACID, byte ServiceID, ushort ClassID, ushort InstanceID, ushort DataLen, byte[] Data) { return Master.SendExplicitMSG_W(BoardNo, DesMACID, ServiceID, ClassID, InstanceID, DataLen, Data); }
        public uint DNM100_IsExplicitMSGRespOK(byte BoardNo, byte DesMACID) { return Master.IsExplicitMSGRespOK(BoardNo, DesMACID); }
        public uint DNM100_GetExplicitMSGRespValue(byte BoardNo, byte DesMACID, ref ushort DataLen, byte[] Data) { return Master.GetExplicitMSGRespValue(BoardNo, DesMACID, ref DataLen, Data); }
        public uint DNM100_ReadbackOutputData(byte BoardNo, byte DesMACID, byte ConType, ref ushort IOLen, byte[] IOData) { return Master.ReadbackOutputData(BoardNo, DesMACID, ConType, ref IOLen, IOData); }
        public uint DNM100_DisableKeepAliveMsg(byte BoardNo, byte DesMACID) { return Master.DisableKeepAliveMsg(BoardNo, DesMACID); }
        public uint DNM100_PauseIOConnection(byte BoardNo, byte DesMACID) { return Master.PauseIOConnection(BoardNo, DesMACID); }
        public uint DNM100_ResumeIOConnection(byte BoardNo, byte DesMACID) { return Master.ResumeIOConnection(BoardNo, DesMACID); }
    }
}
