/*
 * Decodes fields from a received byte buffer: a single bit, a signed or unsigned byte, 16- and
 * 32-bit integers, or an IEEE-754 single. Each field is found by a Start position and, for
 * multi-byte values, an Endian string. Each numeric getter first checks that Start has no
 * fractional part and that the field fits within the first Len bytes. It then puts the bytes in
 * most-significant-first order, parses them, and returns Gain * raw + Offset as a float. On a
 * rejected Start the getters return 0 (false for the bit) and put a message in the shared ErrMSG;
 * on every other return they clear it, so callers must read ErrMSG right after each call.
 * ParseIOData instead formats a byte range as hex text and throws on bad input.
 */
using System;
using System.Text;

namespace GarroLor
{
    class AnalyzeRxData
    {
        /// <summary>
        /// Shared by all the getters and overwritten on every return, so it only ever describes the
        /// most recent call; ParseIOData does not touch it.
        /// </summary>
        public string ErrMSG = "";
        // 轉換字節陣列獲取Binary String
        public string HexByteArr2BinaryString(byte[] ByteArr)
        {
            // Each byte becomes exactly eight characters, most significant bit first, so bit b of
            // byte n sits at index n*8 + (7 - b); for example, 0x05 gives "00000101", and an empty
            // array gives an empty string.
            string _BinaryString = "";
            foreach (byte singleByte in ByteArr)
            {
                _BinaryString += Convert.ToString(singleByte, 2).PadLeft(8, '0');
            }
            _BinaryString = _BinaryString.Trim();
            return _BinaryString;

        }
        // 查找Bit Value
        public bool GetBoolValue(byte[] ByteArr, UInt16 Len, float Start)
        {
            // Start.Pin：左至右 7~0；Parameter MaxByteIndex、MinStart紀錄臨界及Error handling
            int StartByte = 0;
            // If either step below throws, these defaults stand; with Value left at 'x', the
            // method returns false.
            int StartPin = 0;
            char Value = 'x';
            // The whole array is expanded, not just Len bytes; the range check against Len is done
            // separately below.
            string BinString = HexByteArr2BinaryString(ByteArr);
            // 確認位置
            try
            {
                // Start is encoded as byte.bit: the integer part is the byte index and only the
                // first digit after the point is the bit number, 0..7. For example, Start 2.5
                // gives byte 2, bit 5. The invariant culture keeps the point whatever the user's
                // decimal separator is.
                string[] StartInfo = Start.ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.');
                StartByte = Convert.ToInt32(StartInfo[0]);
                // A whole-number Start such as 3 prints without a point, so the bit defaults to 0.
                StartPin = (StartInfo.Length > 1 ? StartInfo[1] : "0")[0] - '0';
            }
            catch (Exception GetError)
            {
                // A parse failure is only logged, and the lookup goes ahead with whatever
                // StartByte and StartPin hold.
                Console.WriteLine("Error GetBoolValue: " + GetError.Message);
            }
            // 獲取Value
            try
            {
                // Converts byte.bit into an index in the most-significant-first bit string; for
                // example, Start 2.5 gives 2*8 + (7-5) = 18.
                int Check = StartByte * 8 + (7 - StartPin);
                // MaxByteIndex、MinStart Error Handling
                if (Check + 1 > Len * 8)
                {
                    // Reached when the bit lies past the first Len bytes; for example, Len 2
                    // allows indexes 0..15, so Start 2.0 (index 23) is rejected here.
                    Console.WriteLine("Error GetBoolValue: Start Index out of Rx Length");
                    ErrMSG = string.Format("Error: XML \"Start = {0}\" out of Rx Length", Start.ToString());
                    return false;
                }
                else
                {
                    // An index outside the string throws here; the catch only logs, so the method
                    // returns false with ErrMSG cleared.
                    Value = BinString[Check];
                }
            }
            catch (Exception GetError)
            {
                Console.WriteLine("Error GetBoolValue: " + GetError.Message);
            }
            ErrMSG = "";
            // Only the character '1' yields true.
            return Value == '1';
        }
        // 查找Unsigned Byte Value
        public float GetUnsignedByteValue(byte[] ByteArr, UInt16 Len, float Start, float Gain, float Offset)
        {
            // Start: [0, 1, 2,...], MaxByteIndex、MinStart Error Handling; Return 應該為Int，但UCMM用Float回傳，所以與UCMM取到的值會有差異
            float Result = 0;
            // Start must be a whole byte index; for example, 3.5 floors to 3, leaves 0.5 and is
            // rejected with 0.
            int X = (int)Math.Floor(Start);
            if (Start - X != 0)
            {
                Console.WriteLine("Error GetUnsignedByteValue: Start Index include decimal part.");
                ErrMSG = string.Format("Error: XML \"Start = {0}\" include decimal part", Start.ToString());
                return 0;
            }
            // 確認位置
            int StartByte = Convert.ToInt32(Start);
            byte[] OneByte = new byte[1];
            //  獲取並轉值
            try
            {
                // One byte is needed, so Len 4 accepts Start 0..3.
                int Check = X;
                // MaxByteIndex、MinStart Error Handling
                if (Check + 1 > Len)
                {
                    Console.WriteLine("Index: " + Check.ToString());
                    Console.WriteLine("Len: " + Len.ToString());
                    Console.WriteLine("Error GetUnsignedByteValue: Start Index out of Rx Length");
                    ErrMSG = string.Format("Error: XML \"Start = {0}\" out of Rx Length", Start.ToString());
                    return 0;
                }
                else
                {
                    Array.Copy(ByteArr, StartByte, OneByte, 0, 1);
                    // The byte is turned into two hex digits and parsed back in base 16, giving
                    // 0..255; for example, 0xC8 gives 200, and with Gain 0.5 and Offset -10 the
                    // result is 90.
                    ushort _Value = Convert.ToByte(BitConverter.ToString(OneByte).Replace("-", string.Empty), 16);
                    Result = Gain * _Value + Offset;
                }
            }
            catch (Exception GetError)
            {
                Console.WriteLine("Error GetUnsignedByteValue: " + GetError.Message);
            }
            ErrMSG = "";
            return Result;
        }
        // 查找Signed Byte Value
        public float GetSignedByteValue(byte[] ByteArr, UInt16 Len, float Start, float Gain, float Offset)
        {
            // Start: [0, 1, 2,...]，MaxByteIndex、MinStart Error Handling; Return 應該為Int，但UCMM用Float回傳，所以與UCMM取到的值會有差異
            float Result = 0;
            int X = (int)Math.Floor(Start);
            if (Start - X != 0)
            {
                Console.WriteLine("Error GetSignedByteValue: Start Index include decimal part.");
                ErrMSG = string.Format("Error: XML \"Start = {0}\" include decimal part", Start.ToString());
                return 0;
            }
            // 確認位置
            int StartByte = Convert.ToInt32(Start);
            byte[] OneByte = new byte[1];
            //  獲取並轉值
            try
            {
                int Check = X;
                // MaxByteIndex、MinStart Error Handling
                if (Check + 1 > Len)
                {
                    Console.WriteLine("Index: " + Check.ToString());
                    Console.WriteLine("Len: " + Len.ToString());
                    Console.WriteLine("Error GetSignedByteValue: Start Index out of Rx Length");
                    ErrMSG = string.Format("Error: XML \"Start = {0}\" out of Rx Length", Start.ToString());
                    return 0;
                }
                else
                {
                    Array.Copy(ByteArr, StartByte, OneByte, 0, 1);
                    // Parsing two hex digits as an SByte reads them as two's complement, so 0xC8
                    // gives -56 and 0x7F gives 127.
                    int _Value = Convert.ToSByte(BitConverter.ToString(OneByte).Replace("-", string.Empty), 16);
                    Result = Gain * _Value + Offset;
                }
            }
            catch (Exception GetError)
            {
                Console.WriteLine("Error GetSignedByteValue: " + GetError.Message);
            }
            ErrMSG = "";
            return Result;
        }
        // 查找UInt16 Value
        public float GetUInt16Value(byte[] ByteArr, UInt16 Len, float Start, string Endian, float Gain, float Offset)
        {
            // Start: [0, 2, 4, 6,...], MaxByteIndex、MinStart、Decimal Part Error Handling; Return 應該為Int，但UCMM用Float回傳，所以與UCMM取到的值會有差異
            float Result = 0;
            int X = (int)Math.Floor(Start);
            if (Start - X != 0)
            {
                Console.WriteLine("Error GetUInt16Value: Start Index include decimal part.");
                ErrMSG = string.Format("Error: XML \"Start = {0}\" include decimal part", Start.ToString());
                return 0;
            }
            //  確認位置
            int StartByte = Convert.ToInt32(Start);
            byte[] TwoByte = new byte[2]; // Initial to all 0
            try
            {
                // Both bytes must lie within Len, so Len 6 accepts Start up to 4.
                int Check = X;
                // MaxByteIndex、MinStart Error Handling
                if (Check + 2 > Len)
                {
                    Console.WriteLine("Index: " + Check.ToString());
                    Console.WriteLine("Len: " + Len.ToString());
                    Console.WriteLine("Error GetUInt16Value: Start Index out of Rx Length");
                    ErrMSG = string.Format("Error: XML \"Start = {0}\" out of Rx Length", Start.ToString());
                    return 0;
                }
                else
                {
                    // 獲取並轉值
                    if (Endian == "Little")
                    {
                        // For "Little" the two bytes are swapped so TwoByte always holds the high
                        // byte first; any other Endian text, including a different letter case, is
                        // read as big-endian. For example, bytes 34 12 give 0x1234 (4660) for
                        // Little and 0x3412 (13364) otherwise.
                        Array.Copy(ByteArr, StartByte + 1, TwoByte, 0, 1);
                        Array.Copy(ByteArr, StartByte, TwoByte, 1, 1);
                    }
                    else
                    {
                        Array.Copy(ByteArr, StartByte, TwoByte, 0, 2);
                    }
                    // The four hex digits of TwoByte are parsed in base 16 as an unsigned value,
                    // 0..65535.
                    ushort _Value = Convert.ToUInt16(BitConverter.ToString(TwoByte).Replace("-", string.Empty), 16);
                    Result = Gain * _Value + Offset;
                }
            }
            catch (Exception GetError)
            {
                Console.WriteLine("Error GetUInt16Value: " + GetError.Message);
            }
            ErrMSG = "";
            return Result;
        }
        // 查找UInt32 Value
        public float GetUInt32Value(byte[] ByteArr, UInt16 Len, float Start, string Endian, float Gain, float Offset)
        {
            // Start: [0, 4, 8,...], MaxByteIndex、MinStart、Decimal Part Error Handling; Return 應該為Int，但UCMM用Float回傳，所以與UCMM取到的值會有差異
            float Result = 0;
            int X = (int)Math.Floor(Start);
            if (Start - X != 0)
            {
                Console.WriteLine("Error GetUInt32Value: Start Index include decimal part.");
                ErrMSG = string.Format("Error: XML \"Start = {0}\" include decimal part", Start.ToString());
                return 0;
            }
            // 確認位置
            int StartByte = Convert.ToInt32(Start);
            byte[] FourByte = new byte[4]; // Initial to all 0
            try
            {
                int Check = X;
                // MaxByteIndex、MinStart Error Handling
                if (Check + 4 > Len)
                {
                    Console.WriteLine("Index: " + Check.ToString());
                    Console.WriteLine("Len: " + Len.ToString());
                    Console.WriteLine("Error GetUInt32Value: Start Index out of Rx Length");
                    ErrMSG = string.Format("Error: XML \"Start = {0}\" out of Rx Length", Start.ToString());
                    return 0;
                }
                else
                {
                    // 獲取並轉值
                    if (Endian == "Little")
                    {
                        // Little reverses the four bytes so FourByte is high byte first; for
                        // example, 78 56 34 12 become 0x12345678.
                        Array.Copy(ByteArr, StartByte + 3, FourByte, 0, 1);
                        Array.Copy(ByteArr, StartByte + 2, FourByte, 1, 1);
                        Array.Copy(ByteArr, StartByte + 1, FourByte, 2, 1);
                        Array.Copy(ByteArr, StartByte, FourByte, 3, 1);
                    }
                    else
                    {
                        Array.Copy(ByteArr, StartByte, FourByte, 0, 4);
                    }
                    uint _Value = Convert.ToUInt32(BitConverter.ToString(FourByte).Replace("-", string.Empty), 16);
                    // The uint is widened to float here, which keeps 24 significant bits, so large
                    // readings are rounded; for example, 16777217 becomes 16777216.
                    Result = Gain *_Value + Offset;
                }
            }
            catch (Exception GetError)
            {
                Console.WriteLine("Error GetUInt32Value: " + GetError.Message);
            }
            ErrMSG = "";
            return Result;
        }
        // 查找Int16 Value
        public float GetInt16Value(byte[] ByteArr, UInt16 Len, float Start, string Endian, float Gain, float Offset)
        {
            // Start: [0, 2, 4, 6,...], MaxByteIndex、MinStart、Decimal Part Error Handling; Return 應該為Int，但UCMM用Float回傳，所以與UCMM取到的值會有差異
            float Result = 0;
            int X = (int)Math.Floor(Start);
            if (Start - X != 0)
            {
                Console.WriteLine("Error GetInt16Value: Start Index include decimal part.");
                ErrMSG = string.Format("Error: XML \"Start = {0}\" include decimal part", Start.ToString());
                return 0;
            }
            // 確認位置
            int StartByte = Convert.ToInt32(Start);
            byte[] TwoByte = new byte[2]; // Initial to all 0
            try
            {
                int Check = X;
                // MaxByteIndex、MinStart Error Handling
                if (Check + 2 > Len)
                {
                    Console.WriteLine("Index: " + Check.ToString());
                    Console.WriteLine("Len: " + Len.ToString());
                    Console.WriteLine("Error GetInt16Value: Start Index out of Rx Length");
                    ErrMSG = string.Format("Error: XML \"Start = {0}\" out of Rx Length", Start.ToString());
                    return 0;
                }
                else
                {
                    // 獲取並轉值
                    if (Endian == "Little")
                    {
                        Array.Copy(ByteArr, StartByte + 1, TwoByte, 0, 1);
                        Array.Copy(ByteArr, StartByte, TwoByte, 1, 1);
                    }
                    else
                    {
                        Array.Copy(ByteArr, StartByte, TwoByte, 0, 2);
                    }
                    // Parsing four hex digits as Int16 reads them as two's complement, so FFFE
                    // gives -2 and 7FFF gives 32767.
                    int _Value = Convert.ToInt16(BitConverter.ToString(TwoByte).Replace("-", string.Empty), 16);
                    Result = Gain * _Value + Offset;
                }
            }
            catch (Exception GetError)
            {
                Console.WriteLine("Error GetUInt16Value: " + GetError.Message);
            }
            ErrMSG = "";
            return Result;
        }
        // 查找Int32 Value
        public float GetInt32Value(byte[] ByteArr, UInt16 Len, float Start, string Endian, float Gain, float Offset)
        {
            // Start: [0, 4, 8,...], MaxByteIndex、MinStart、Decimal Part Error Handling; Return 應該為Int，但UCMM用Float回傳，所以與UCMM取到的值會有差異
            float Result = 0;
            int X = (int)Math.Floor(Start);
            if (Start - X != 0)
            {
                Console.WriteLine("Error GetInt32Value: Start Index include decimal part.");
                ErrMSG = string.Format("Error: XML \"Start = {0}\" include decimal part", Start.ToString());
                return 0;
            }
            // 確認位置
            int StartByte = Convert.ToInt32(Start);
            byte[] FourByte = new byte[4]; // Initial to all 0
            try
            {
                int Check = X;
                // MaxByteIndex、MinStart Error Handling
                if (Check + 4 > Len)
                {
                    Console.WriteLine("Index: " + Check.ToString());
                    Console.WriteLine("Len: " + Len.ToString());
                    Console.WriteLine("Error GetInt32Value: Start Index out of Rx Length");
                    ErrMSG = string.Format("Error: XML \"Start = {0}\" out of Rx Length", Start.ToString());
                    return 0;
                }
                else
                {
                    // 獲取並轉值
                    if (Endian == "Little")
                    {
                        Array.Copy(ByteArr, StartByte + 3, FourByte, 0, 1);
                        Array.Copy(ByteArr, StartByte + 2, FourByte, 1, 1);
                        Array.Copy(ByteArr, StartByte + 1, FourByte, 2, 1);
                        Array.Copy(ByteArr, StartByte, FourByte, 3, 1);
                    }
                    else
                    {
                        Array.Copy(ByteArr, StartByte, FourByte, 0, 4);
                    }
                    // Eight hex digits are read as two's complement, so FFFFFFFF gives -1; the int
                    // is then widened to float for scaling.
                    int _Value = Convert.ToInt32(BitConverter.ToString(FourByte).Replace("-", string.Empty), 16);
                    Result = Gain *_Value + Offset;
                }
            }
            catch (Exception GetError)
            {
                Console.WriteLine("Error GetInt32Value: " + GetError.Message);
            }
            ErrMSG = "";
            return Result;
        }
        // 查找Float Value
        public float GetFloatValue(byte[] ByteArr, UInt16 Len, float Start, string Endian, float Gain, float Offset)
        {
            // Start: [0, 4, 8,...], MaxByteIndex、MinStart、Decimal Part Error Handling; Return 應該為Int，但UCMM用Float回傳，所以與UCMM取到的值會有差異
            float Result = 0;
            int X = (int)Math.Floor(Start);
            if (Start - X != 0)
            {
                Console.WriteLine("Error GetFloatValue: Start Index include decimal part.");
                ErrMSG = string.Format("Error: XML \"Start = {0}\" include decimal part", Start.ToString());
                return 0;
            }
            // 確認位置
            int StartByte = Convert.ToInt32(Start);
            byte[] FourByte = new byte[4]; // Initial to all 0
            try
            {
                int Check = X;
                // MaxByteIndex、MinStart Error Handling
                if (Check + 4 > Len)
                {
                    Console.WriteLine("Index: " + Check.ToString());
                    Console.WriteLine("Len: " + Len.ToString());
                    Console.WriteLine("Error GetFloatValue: Start Index out of Rx Length");
                    ErrMSG = string.Format("Error: XML \"Start = {0}\" out of Rx Length", Start.ToString());
                    return 0;
                }
                else
                {
                    // 獲取並轉值
                    if (Endian == "Little")
                    {
                        Array.Copy(ByteArr, StartByte + 3, FourByte, 0, 1);
                        Array.Copy(ByteArr, StartByte + 2, FourByte, 1, 1);
                        Array.Copy(ByteArr, StartByte + 1, FourByte, 2, 1);
                        Array.Copy(ByteArr, StartByte, FourByte, 3, 1);
                    }
                    else
                    {
                        Array.Copy(ByteArr, StartByte, FourByte, 0, 4);
                    }

                    // The big-endian bytes are packed into one int so the sign bit, 8-bit exponent
                    // field and 23-bit mantissa can be split out by hand, independent of the
                    // machine's byte order.
                    int _Value = FourByte[0] << 24 | FourByte[1] << 16 | FourByte[2] << 8 | FourByte[3];
                    // IsPositive holds the sign factor: -1 when bit 31 is set, 1 otherwise.
                    int IsPositive = ((_Value >> 31) & 1) == 1 ? -1 : 1;
                    // The exponent field is unbiased by 127; for example, 0x3F800000 has field
                    // 127, giving exponent 0 and the value 1.0.
                    int Exponent = ((_Value >> 23) & 0xFF) - 127;
                    uint DecimalPart = (uint)(_Value & 0x7FFFFF);
                    float DecimalValue;
                    // An exponent field of 0 has no implicit leading 1, so the mantissa is used
                    // alone, and it scales by 2^-126 as a field of 1 does.
                    if (Exponent == -127)
                    {
                        DecimalValue = (float)DecimalPart / (1 << 23);
                        Exponent = -126;
                    }
                    else
                    {
                        // Normal numbers add the implicit leading 1; for 0x40490FDB the mantissa
                        // 0x490FDB gives about 1.5708 and the field 128 gives exponent 1, so the
                        // value is about 3.14159.
                        DecimalValue = 1 + (float)DecimalPart / (1 << 23);
                    }

                    float _temp = IsPositive * DecimalValue * (float)Math.Pow(2, Exponent);
                    // An exponent field of 255 (infinities and NaN patterns) gives exponent 128,
                    // and 2^128 cast to float is Infinity, so all such inputs are rejected here
                    // with 0 and ErrMSG set.
                    if (double.IsNaN(_temp) || double.IsInfinity(_temp))
                    {
                        Console.WriteLine("Error GetFloatValue: SingleNumber is NaN or Infinity");
                        ErrMSG = string.Format("Error: SingleNumber is NaN or Infinity");
                        return 0;
                    }
                    Result = Gain * _temp + Offset;
                }

            }
            catch (Exception GetError)
            {
                Console.WriteLine("Error GetFloatValue: " + GetError.Message);
            }
            ErrMSG = "";
            return Result;
        }
        // 取出IOData的任意3~10 Bytes數值
        public string ParseIOData(byte[] IOData, float StartByte, int ParseLength)
        {
            // 檢查輸入參數的有效性
            if (IOData == null || StartByte < 0 || ParseLength <= 0 || StartByte + ParseLength > IOData.Length)
            {
                // Start must not be negative and Start + ParseLength must not exceed
                // IOData.Length; for example, 10 bytes allow Start 7 with length 3 but not Start
                // 8. Unlike the getters, this method throws instead of setting ErrMSG.
                Console.WriteLine("參數無效，請確認 IOData、StartByte 和 Length 的範圍正確。");
                throw new ArgumentException("參數無效，請確認 IOData、StartByte 和 Length 的範圍正確。");
            }
            int StartByteIndex = 0;
            int StartPin = 0;
            // 確認位置
            try
            {
                string[] StartInfo = StartByte.ToString().Split('.');
                // Only the integer part before the point selects the first byte, so Start 2.5
                // copies from byte 2.
                StartByteIndex = Convert.ToInt32(StartInfo[0]);
                StartPin = (StartInfo.Length > 1 ? StartInfo[1] : "0")[0] - '0';
            }
            catch (Exception GetError)
            {
                Console.WriteLine("Error ParseIOData: " + GetError.Message);
            }

            // 獲取指定範圍的位元組
            byte[] selectedBytes = new byte[ParseLength];
            Array.Copy(IOData, StartByteIndex, selectedBytes, 0, ParseLength);
            // 將位元組轉換為 "0x1234" 格式的字串
            StringBuilder result = new StringBuilder(ParseLength * 2); // 2個字元表示一個位元組
            foreach (byte singleByte in selectedBytes)
            {
                // Each byte becomes "0xNN " in uppercase hex, and the trailing space is trimmed;
                // for example, bytes 1A 02 give "0x1A 0x02".
                result.Append($"0x{singleByte:X2} ");
            }
            return result.ToString().Trim();
        }
    }
}
