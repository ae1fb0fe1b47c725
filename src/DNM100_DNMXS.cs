/*
 * Turns numeric return codes from the PISO-DNM100(U) layer into English messages, and holds no
 * state. GetErrorMessage compares the code against a fixed chain of exact-value tests and returns
 * the text of the first match. Any code not listed falls through to a generic "Error Code: n"
 * string. DNMAPI uses this table for instances built with DNMAPI_DNM100. Besides the board's own
 * codes, it also has texts for the 0xFFFF and 0xF0000001–0xF0000003 values that DNMAPI produces
 * itself.
 */
namespace GarroLor
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of callers, and the empty constructor
    /// needs no setup before GetErrorMessage is called.
    /// </summary>
    class DNM100_DNMXS
    {
        public DNM100_DNMXS() { }

        //=================================================
        //Public Methods
        //=================================================
        //Common
        public string GetErrorMessage(uint FunctionRetCode)
        {
            if (FunctionRetCode == 0)
                return "No error";
            // The 10001–10036 block covers driver, board, buffer and firmware conditions, as its
            // texts show.
            if (FunctionRetCode == 10001)
                return "Kernel driver is not opened.";
            if (FunctionRetCode == 10002)
                return "This board can not be activated.";
            if (FunctionRetCode == 10003)
                return "The Board number exceeds the total board numbers.";
            if (FunctionRetCode == 10004)
                return "The Port number is not correct.";
            if (FunctionRetCode == 10007)
                return "The PISO-DNM100(U) replies error.";
            if (FunctionRetCode == 10021)
                return "No CAN messages in the buffer.";
            if (FunctionRetCode == 10022)
                return "The software buffer is overflow.";
            if (FunctionRetCode == 10023)
                return "The PISO-DNM100(U) has no response.";
            if (FunctionRetCode == 10024)
                return "The cyclic messages are over 5 counts. This is special function for CAN.";
            if (FunctionRetCode == 10025)
                return "The command length is over 512 bytes.";
            if (FunctionRetCode == 10026)
                return "There is no command in DPRAM.";
            if (FunctionRetCode == 10027)
                return "This board can’t be changed to firmware mode.";
            if (FunctionRetCode == 10030)
                return "There is no firmware in PISO-DNM100(U).";
            if (FunctionRetCode == 10031)
                return "The download firmware process is failure.";
            if (FunctionRetCode == 10032)
                return "The EEPROM is out of order.";
            if (FunctionRetCode == 10033)
                return "The firmware is too large to put it into the PISO-DNM100(U)-D/T";
            if (FunctionRetCode == 10034)
                return "The firmware is downloading.";
            if (FunctionRetCode == 10035)
                return "The firmware mode is error.";
            if (FunctionRetCode == 10036)
                return "The firmware is not for the PISO-DNM100(U).";

            // Codes in the 1000s follow the master's DeviceNet state: 1000–1003 and 5000 are
            // general conditions, 1050–1059 are configuration and scan-list conditions, 1100–1109
            // are connection state, and 1150–1154 are slave replies.
            if (FunctionRetCode == 5000)
                return "The DeviceNet has some unknown errors.";
            if (FunctionRetCode == 1000)
                return "The PISO-DNM100(U) has not been activated.";
            if (FunctionRetCode == 1001)
                return "The master MAC ID collides with other slave device in the DeviceNet network.";
            if (FunctionRetCode == 1002)
                return "The CAN port can't send message. Please check the baud rate or the port of the CAN bus.";
            if (FunctionRetCode == 1003)
                return "The PISO-DNM100(U) is still booting.";


            // These texts state the accepted ranges for the MAC ID (0–63), baud rate (0–2) and
            // connection type (0–4). DNMAPI forwards those arguments exactly as its callers pass
            // them.
            if (FunctionRetCode == 1050)
                return "The MAC ID is exceed the range(0 ~ 63)";
            if (FunctionRetCode == 1051)
                return "The baud rate is exceed the range(0 ~ 2)";
            if (FunctionRetCode == 1052)
                return "The connection type is exceed the range (0 ~ 4)";
            if (FunctionRetCode == 1053)
                return "The MAC ID is the same with the master’s ID.";
            if (FunctionRetCode == 1054)
                return "The EEPROM is out of order.";
            if (FunctionRetCode == 1055)
                return "The PISO-DNM100(U) is searching the slave.";
            if (FunctionRetCode == 1056)
                return "The Scan List has some errors.";
            if (FunctionRetCode == 1057)
                return "The information of the slave device already exists.";
            if (FunctionRetCode == 1058)
                return "The information of the slave device doesn’t exist.";
            if (FunctionRetCode == 1059)
                return "The MapTable has some errors.";


            // The same connection kinds appear twice: 1100–1104 report a connection that is
            // missing, and 1105–1108 report one that already exists.
            if (FunctionRetCode == 1100)
                return "The Explicit connection is not established.";
            if (FunctionRetCode == 1101)
                return "The Poll connection is not established.";
            if (FunctionRetCode == 1102)
                return "The Strobe connection is not established.";
            if (FunctionRetCode == 1103)
                return "The COS connection is not established.";
            if (FunctionRetCode == 1104)
                return "The Cyclic connection is not established.";
            if (FunctionRetCode == 1105)
                return "The Poll connection has been established.";
            if (FunctionRetCode == 1106)
                return "The Strobe connection has been established.";
            if (FunctionRetCode == 1107)
                return "The COS connection has been established.";
            if (FunctionRetCode == 1108)
                return "The Cyclic connection has been established.";
            if (FunctionRetCode == 1109)
                return "The communication between PISO-DNM100(U) and all slave devices has been suspended.";


            if (FunctionRetCode == 1150)
                return "The slave has no any response.";
            // 1151 is the code that DNMAPI's Handle* methods keep polling on, for up to 10
            // seconds, before they give up with a timeout code.
            if (FunctionRetCode == 1151)
                return "The PISO-DNM100(U) is waiting for the response form the slave device.";
            if (FunctionRetCode == 1152)
                return "The slave replied some errors.";
            if (FunctionRetCode == 1153)
                return "The output length of the I/O connection doesn't match the device's output length.";
            if (FunctionRetCode == 1154)
                return "The input length of the I/O connection doesn't match the device's input length.";


            // 0xFFFF is the same value as DNMAPI.DNMAPI_DLL_GETMETHOD_ERROR.
            if (FunctionRetCode == 0xFFFF)
                return "DLL error.";
            // 0xF0000001–0xF0000003 are the same values as DNMAPI's private timeout constants,
            // which only its Handle* methods return.
            if (FunctionRetCode == 0xF0000001)
                return "Get Attribute Timeout.";
            if (FunctionRetCode == 0xF0000002)
                return "Set Attribute Timeout.";
            if (FunctionRetCode == 0xF0000003)
                return "Send Explicit Timeout.";

            // uint.ToString writes the code in decimal. For example, the 10015 that DNMAPI's
            // Handle* methods return after three failed attempts becomes "Error Code: 10015".
            return "Error Code: " + FunctionRetCode.ToString();
        }
    }
}
