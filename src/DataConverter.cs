/*
 * Converts between forms used elsewhere: connection-type codes and their display names, byte
 * buffers and text or spaced hex, user-typed hex strings and bytes, byte arrays and 16- or 32-bit
 * word arrays, and floats and their four bytes. The methods keep no state. The word-array methods
 * pair bytes through ConvertToUInt16 and ConvertToUInt32. ExtractSegment copies a bounds-checked
 * slice.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace GarroLor
{
    public class DataConverter
    {
        // IOType / Approach 字串與代碼轉換
        public string ConvertIOType2String(byte IOType)
        {
            // Unknown codes fall back to "Explicit", as unknown names do in ConvertIOType2Byte, so
            // the two map back to each other only for the five names listed.
            switch ((ConnType)IOType)
            {
                case ConnType.Explicit:
                    return "Explicit";
                case ConnType.Poll:
                    return "Poll";
                case ConnType.BitStrobe:
                    return "Bit-Strobe";
                case ConnType.COS:
                    return "COS";
                case ConnType.Cyclic:
                    return "Cyclic";
                default:
                    return "Explicit";
            }
        }

        public byte ConvertIOType2Byte(string IOType)
        {
            switch (IOType)
            {
                case "Explicit":
                    return (byte)ConnType.Explicit;
                case "Poll":
                    return (byte)ConnType.Poll;
                case "Bit-Strobe":
                    return (byte)ConnType.BitStrobe;
                case "COS":
                    return (byte)ConnType.COS;
                case "Cyclic":
                    return (byte)ConnType.Cyclic;
                default:
                    return (byte)ConnType.Explicit;
            }
        }

        // Conventional Strings, Hex Strings和Hex Numbers的轉換
        public string ByteArr2Str(byte[] ByteArr, uint ArrLen)
        {
            // Only the first ArrLen bytes are text; the rest of a reply buffer is padding.
            return new String(Encoding.UTF8.GetChars(ByteArr, 0, (int)ArrLen));
        }

        public string HexByteArr2Str(byte[] ByteArr, uint ArrLen)
        {
            byte[] temp = new byte[ArrLen];
            Array.Copy(ByteArr, 0, temp, 0, ArrLen);
            // Gives uppercase hex pairs separated by spaces; for example, 0A BC.
            return BitConverter.ToString(temp).Replace("-", " ");
        }

        /// <summary>
        /// Arr must already hold at least Str.Length / 2 bytes. An odd-length string gets a leading
        /// 0, so "ABC" becomes 0A BC. On a bad digit a warning box is shown and false is returned,
        /// with ArrLen unchanged and earlier bytes already written.
        /// </summary>
        public bool HexStr2ByteArr(string Str, ref byte[] Arr, ref UInt16 ArrLen)
        {
            if (Str.Length % 2 != 0)
            {
                // 如果長度不是偶數，補0
                Str = "0" + Str;
            }
            for (int i = 0; i < Str.Length / 2; i++)
            {
                try
                {
                    Arr[i] = Convert.ToByte(Str.Substring(i * 2, 2), 16);
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter valid hex format.\nEx: 0x00,0x01;", "Formar Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            ArrLen = Convert.ToUInt16(Str.Length / 2);
            return true;
        }

        // ByteArr轉換成UInt16Arr
        public ushort[] ConvertToUint16Array(byte[] Data) // 20240314 增加輸入轉換格式(原本Expicit Message Client，為了因應通訊量大，需要採快版方式)
        {
            // The first byte of each pair is the low byte, so 34 12 gives 0x1234; an odd trailing
            // byte is dropped.
            ushort[] result = new ushort[Data.Length / 2];
            int index = 0;

            for (int i = 0; i < Data.Length; i += 2)
            {
                if (i + 1 < Data.Length)
                {
                    result[index++] = ConvertToUInt16(Data[i + 1], Data[i]);
                }
            }

            return result;
        }

        // Byte轉換成UInt16
        public ushort ConvertToUInt16(byte HighByte, byte LowByte)
        {
            return (ushort)((HighByte << 8) | (LowByte));
        }

        // ByteArr轉換成UInt32Arr
        public uint[] ConvertToUInt32Array(byte[] Data) // 20240314 增加輸入轉換格式(原本Expicit Message Client，為了因應通訊量大，需要採快版方式)
        {
            // Each group of four is read with the first byte least significant, so 78 56 34 12
            // gives 0x12345678; up to three trailing bytes are dropped.
            uint[] result = new uint[Data.Length / 4];
            int index = 0;

            for (int i = 0; i < Data.Length; i += 4)
            {
                if (i + 3 < Data.Length)
                {
                    result[index++] = ConvertToUInt32(Data[i], Data[i + 1], Data[i + 2], Data[i + 3]);
                }
            }

            return result;
        }

        // Byte轉換成UInt32
        public uint ConvertToUInt32(byte Byte0, byte Byte1, byte Byte2, byte Byte3)
        {
            return ((uint)Byte3 << 24) | (((uint)Byte2) << 16) | (((uint)Byte1) << 8) | Byte0;
        }

        // HexArr轉換成Float
        public float ConvertHexArr2Float(byte[] HexArr)
        {
            // A wrong length is only logged; a longer array still has its first four bytes read.
            if (HexArr.Length != 4)
            {
                Console.WriteLine("Err ConvertHexStr2Float: wrong format");
            }
            float num = float.NaN;
            try
            {
                // BitConverter uses the machine's byte order. An exception is caught here and the
                // method returns NaN, which no reading can be mistaken for.
                num = BitConverter.ToSingle(HexArr, 0);
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return num;
        }
        // Float轉換成ByteArr
        public byte[] ConvertFloat2ByteArr(float FloatNum)
        {
            // Bytes come out in the machine's byte order, the same order ConvertHexArr2Float
            // reads.
            return BitConverter.GetBytes(FloatNum);
        }

        // 擷取ByteArr的一段
        public byte[] ExtractSegment(byte[] source, int startIndex, int length)
        {
            // 检查输入参数
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            // startIndex may equal source.Length only with length 0, which gives an empty array.
            if (startIndex < 0 || startIndex > source.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(startIndex), "Start index must be within the array bounds.");
            }
            if (length < 0 || startIndex + length > source.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(length), "Length must not extend beyond the end of the array.");
            }

            // 进行数组截取
            byte[] result = new byte[length];
            Buffer.BlockCopy(source, startIndex, result, 0, length);
            return result;
        }
    }
}
