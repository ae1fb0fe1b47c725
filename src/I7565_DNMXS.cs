/*
 * Turns a numeric return code into a readable English message by testing it against a fixed list
 * of codes, one equality check after another, and returning the text of the match. The codes fall
 * into groups: zero for success, 10008 to 10027 for the USB port, 5000 for an unknown network
 * error, 1000 to 1003 for module state, 1050 to 1059 for settings, 1100 to 1109 for connection
 * state, 1150 to 1154 for slave replies, 65535, and three large timeout codes. A value not in the
 * list still gets a message carrying its number, so the method never returns null.
 */
namespace GarroLor
{
    /// <summary>
    /// I7565-DNMXS異常資訊解析
    /// </summary>
    internal class I7565_DNMXS
    {
        /// <summary>
        /// The constructor does nothing and the class has no fields, so a single instance can serve
        /// any number of lookups.
        /// </summary>
        public I7565_DNMXS() { }

        /// <summary>
        /// 依據錯誤編碼回傳錯誤訊息
        /// </summary>
        /// <param name="FunctionRetCode"></param>
        /// <returns></returns>
        public string GetErrorMessage(uint FunctionRetCode)
        {
            // Zero is the only code reported as success; every other listed value returns a
            // description of a failure.
            if (FunctionRetCode == 0u)
                return "No Error";

            // Each check compares against a distinct constant, so at most one branch can match and
            // the order of the checks does not change any result.
            if (FunctionRetCode == 10008u)
                return "The USB port doesn’t be activated.";
            if (FunctionRetCode == 10015u)
                return "The USB port replied nothing.";
            if (FunctionRetCode == 10025u)
                return "The USB port is used by another program.";
            if (FunctionRetCode == 10027u)
                return "The module has been re-plugged. Please restart your application.";
            if (FunctionRetCode == 5000u)
                return "The DeviceNet has some unknown errors.";

            // Codes 1000 to 1003 describe whether the master module is running, still booting, or
            // able to send on the CAN port.
            if (FunctionRetCode == 1000u)
                return "The I-7565-DNM has not been activated.";
            if (FunctionRetCode == 1001u)
                return "The master MAC ID collides with other slave device in the DeviceNet network.";
            if (FunctionRetCode == 1002u)
                return "The CAN port can't send message. Please check the baud rate or the port of the CAN bus.";
            if (FunctionRetCode == 1003u)
                return "The I-7565-DNM is still booting.";

            // Codes 1050 to 1059 report rejected settings and scan list or map table problems;
            // some messages quote the allowed range, such as 0 to 63 for a MAC ID.
            if (FunctionRetCode == 1050u)
                return "The MAC ID is exceed the range(0 ~ 63)";
            if (FunctionRetCode == 1051u)
                return "The baud rate is exceed the range(0 ~ 2)";
            if (FunctionRetCode == 1052u)
                return "The connection type is exceed the range (0 ~ 4)";
            if (FunctionRetCode == 1053u)
                return "The MAC ID is the same with the master’s ID.";
            if (FunctionRetCode == 1054u)
                return "The EEPROM is out of order.";
            if (FunctionRetCode == 1055u)
                return "The I-7565-DNM is searching the slave.";
            if (FunctionRetCode == 1056u)
                return "The Scan List has some errors.";
            if (FunctionRetCode == 1057u)
                return "The information of the slave device already exists.";
            if (FunctionRetCode == 1058u)
                return "The information of the slave device doesn’t exist.";
            if (FunctionRetCode == 1059u)
                return "The MapTable has some errors.";

            // Codes 1100 to 1104 say a connection is not established and 1105 to 1108 say one
            // already is, so the same connection kind appears in both halves with opposite
            // meanings.
            if (FunctionRetCode == 1100u)
                return "The Explicit connection is not established.";
            if (FunctionRetCode == 1101u)
                return "The Poll connection is not established.";
            if (FunctionRetCode == 1102u)
                return "The Strobe connection is not established.";
            if (FunctionRetCode == 1103u)
                return "The COS connection is not established.";
            if (FunctionRetCode == 1104u)
                return "The Cyclic connection is not established.";
            if (FunctionRetCode == 1105u)
                return "The Poll connection has been established.";
            if (FunctionRetCode == 1106u)
                return "The Bit-Strobe connection has been established.";
            if (FunctionRetCode == 1107u)
                return "The COS connection has been established.";
            if (FunctionRetCode == 1108u)
                return "The Cyclic connection has been established.";
            if (FunctionRetCode == 1109u)
                return "The communication between I-7565-DNM and all slave devices has been suspended.";

            // Codes 1150 to 1154 concern the slave's reply; 1153 and 1154 report that the
            // configured I/O lengths differ from the device's own.
            if (FunctionRetCode == 1150u)
                return "The slave has no any response.";
            if (FunctionRetCode == 1151u)
                return "The I-7565-DNM is waiting for the response form the slave device.";
            if (FunctionRetCode == 1152u)
                return "The slave replied some errors.";
            if (FunctionRetCode == 1153u)
                return "The output length of the I/O connection doesn't match the device's output length.";
            if (FunctionRetCode == 1154u)
                return "The input length of the I/O connection doesn't match the device's input length.";

            if (FunctionRetCode == 65535u)
                return "DLL error.";

            // These three are the only handled codes above 65535; they report timeouts of
            // attribute get, attribute set and explicit send.
            if (FunctionRetCode == 4026531841u)
                return "Get Attribute Timeout.";
            if (FunctionRetCode == 4026531842u)
                return "Set Attribute Timeout.";
            if (FunctionRetCode == 4026531843u)
                return "Send Explicit Timeout.";

            // Any unlisted code reaches this line; for example 1234 gives "Error Code: 1234", the
            // uint written in decimal.
            return "Error Code: " + FunctionRetCode;
        }
    }
}
