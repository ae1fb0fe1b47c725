namespace GarroLor
{
    /// <summary>
    /// Result of CheckIDFormat. Results for several IDs are OR-ed together, and only a pure
    /// DECIMAL or pure HEXADECIMAL result is accepted, so ERR carries a bit of its own.
    /// </summary>
    public enum ENUM_ID_FORMAT : ushort
    {
        ENUM_ID_DECIMAL = 0x01,
        ENUM_ID_HEXADECIMAL = 0x10,
        ENUM_ID_ERR = 0x100
    }

    /// <summary>
    /// Result of CheckDataFormat: TXT_INVALID_HEXVALUE means the text was accepted. Callers compare
    /// it with ENUM_ID_HEXADECIMAL, so the two values must stay equal.
    /// </summary>
    public enum ENUM_TEXTFORMAT_ERR : ushort
    {
        TXT_NONE = 0,
        TXT_INVALID_HEXVALUE = 0x10
    }

    /// <summary>
    /// Parse types in the order of TaskMenu's "Parse Data to Type" list.
    /// </summary>
    public enum ENUM_IODataType
    {
        Bit = 0,
        Signed_Byte = 1,
        Unsigned_Byte = 2,
        Signed_Int16 = 3,
        Unsigned_Int16 = 4,
        Signed_Int32 = 5,
        Unsigned_Int32 = 6,
        Float = 7
    }

    /// <summary>
    /// Byte order in the order of TaskMenu's "Input Data Format" list.
    /// </summary>
    public enum ENUM_IODataFormat
    {
        Little = 0,
        Big = 1
    }

    /// <summary>
    /// DeviceNet connection type codes, as DataConverter maps them.
    /// </summary>
    public enum ConnType : byte
    {
        Explicit = 0,
        Poll = 1,
        BitStrobe = 2,
        COS = 3,
        Cyclic = 4
    }
}
