/*
 * Wraps the value readers of AnalyzeRxData behind one uniform calling style for each data type:
 * bool, signed and unsigned byte, signed and unsigned 16-bit and 32-bit integers, and float. Every
 * method creates a fresh analyzer, asks it for the value, then checks the analyzer's ErrMSG to
 * decide success. On success it sets isParseSuccess and fills StrIORawData with the analyzer's
 * text for the bytes the type covers; on failure it clears isParseSuccess and copies the error
 * into ErrorMsg. The parsed value is returned either way, so callers must check isParseSuccess
 * before trusting it. The class has no fields, so calls are independent of each other.
 */
namespace GarroLor
{
    /// <summary>
    /// 解析IO資料處理類別
    /// </summary>
    public class ParseTaskIOData
    {
        /// <summary>
        /// 解析位元資料數值
        /// </summary>
        /// <param name="IOData"></param>
        /// <param name="IOLen"></param>
        /// <param name="StartByte"></param>
        /// <param name="isParseSuccess"></param>
        /// <param name="ErrorMsg"></param>
        /// <param name="StrIORawData"></param>
        /// <returns></returns>
        public bool RxDataConvertToBool(byte[] IOData, ushort IOLen, float StartByte, ref bool isParseSuccess, ref string ErrorMsg, ref string StrIORawData)
        {
            // Each call builds its own analyzer, so no analyzer instance is shared between calls
            // or threads, and the ErrMSG read below is the one this call's parse left behind.
            AnalyzeRxData objAnalyzeData = new AnalyzeRxData(); //建立解析資料解析物件
            bool tmpGetParseValueResult;
            // The bool reader takes no gain, offset or endian, since a bool value is read from a
            // single position.
            tmpGetParseValueResult = objAnalyzeData.GetBoolValue(IOData, IOLen, StartByte);
            // Success means ErrMSG equals exactly the empty string; a null ErrMSG fails this test
            // and takes the failure branch with ErrorMsg set to null.
            if (objAnalyzeData.ErrMSG == "")
            {
                isParseSuccess = true;
                tmpGetParseValueResult.ToString();
                // The raw text covers one byte starting at StartByte; ErrorMsg is not touched on
                // this path, so it keeps whatever value the caller passed in.
                StrIORawData = objAnalyzeData.ParseIOData(IOData, StartByte, 1); //1 Byte
            }
            else
            {
                // StrIORawData is not touched on this path, so it keeps the caller's earlier
                // value; a caller reusing the same variable across calls should check
                // isParseSuccess rather than the raw text.
                isParseSuccess = false;
                ErrorMsg = objAnalyzeData.ErrMSG;
            }

            // The value is returned even when parsing failed; isParseSuccess is the only signal
            // telling the caller whether to use it.
            return tmpGetParseValueResult;
        }
        /// <summary>
        /// 解析無號位元組資料數值
        /// </summary>
        /// <param name="IOData"></param>
        /// <param name="IOLen"></param>
        /// <param name="StartByte"></param>
        /// <param name="Gain"></param>
        /// <param name="Offset"></param>
        /// <param name="isParseSuccess"></param>
        /// <param name="ErrorMsg"></param>
        /// <param name="StrIORawData"></param>
        /// <returns></returns>
        public float RxDataConvertToUnsignedByte(byte[] IOData, ushort IOLen, float StartByte, float Gain, float Offset, ref bool isParseSuccess, ref string ErrorMsg, ref string StrIORawData)
        {
            AnalyzeRxData objAnalyzeData = new AnalyzeRxData(); //建立解析資料解析物件
            float tmpGetParseValueResult;

            // Gain and Offset are passed through unchanged; scaling is applied inside the
            // analyzer, not in this class.
            tmpGetParseValueResult = objAnalyzeData.GetUnsignedByteValue(IOData, IOLen, StartByte, Gain, Offset);

            if (objAnalyzeData.ErrMSG == "")
            {
                isParseSuccess = true;
                tmpGetParseValueResult.ToString();
                // An unsigned byte spans one byte, so the raw text covers just the byte at
                // StartByte.
                StrIORawData = objAnalyzeData.ParseIOData(IOData, StartByte, 1);
            }
            else
            {
                isParseSuccess = false;
                ErrorMsg = objAnalyzeData.ErrMSG;
            }

            return tmpGetParseValueResult;
        }
        /// <summary>
        /// 解析帶正負號的位元組資料數值
        /// </summary>
        /// <param name="IOData"></param>
        /// <param name="IOLen"></param>
        /// <param name="StartByte"></param>
        /// <param name="Gain"></param>
        /// <param name="Offset"></param>
        /// <param name="isParseSuccess"></param>
        /// <param name="ErrorMsg"></param>
        /// <param name="StrIORawData"></param>
        /// <returns></returns>
        public float RxDataConvertToSignedByte(byte[] IOData, ushort IOLen, float StartByte, float Gain, float Offset, ref bool isParseSuccess, ref string ErrorMsg, ref string StrIORawData)
        {
            AnalyzeRxData objAnalyzeData = new AnalyzeRxData(); //建立解析資料解析物件
            float tmpGetParseValueResult;

            // Differs from the unsigned byte method only in the analyzer method called; the raw
            // text width and the error handling are the same.
            tmpGetParseValueResult = objAnalyzeData.GetSignedByteValue(IOData, IOLen, StartByte, Gain, Offset);

            if (objAnalyzeData.ErrMSG == "")
            {
                isParseSuccess = true;
                tmpGetParseValueResult.ToString();
                StrIORawData = objAnalyzeData.ParseIOData(IOData, StartByte, 1);
            }
            else
            {
                isParseSuccess = false;
                ErrorMsg = objAnalyzeData.ErrMSG;
            }

            return tmpGetParseValueResult;
        }
        /// <summary>
        /// 解析無號整數16位資料數值
        /// </summary>
        /// <param name="IOData"></param>
        /// <param name="IOLen"></param>
        /// <param name="StartByte"></param>
        /// <param name="Endian"></param>
        /// <param name="Gain"></param>
        /// <param name="Offset"></param>
        /// <param name="isParseSuccess"></param>
        /// <param name="ErrorMsg"></param>
        /// <param name="StrIORawData"></param>
        /// <returns></returns>
        public float RxDataConvertToUInt16(byte[] IOData, ushort IOLen, float StartByte, string Endian, float Gain, float Offset, ref bool isParseSuccess, ref string ErrorMsg, ref string StrIORawData)
        {
            AnalyzeRxData objAnalyzeData = new AnalyzeRxData(); //建立解析資料解析物件
            float tmpGetParseValueResult;

            // The Endian string is passed through as given; this class does not check its value,
            // and any complaint about it can only arrive through ErrMSG.
            tmpGetParseValueResult = objAnalyzeData.GetUInt16Value(IOData, IOLen, StartByte, Endian, Gain, Offset);

            if (objAnalyzeData.ErrMSG == "")
            {
                isParseSuccess = true;
                tmpGetParseValueResult.ToString();
                // A 16-bit value spans two bytes, so the raw text covers StartByte and the byte
                // after it.
                StrIORawData = objAnalyzeData.ParseIOData(IOData, StartByte, 2);
            }
            else
            {
                isParseSuccess = false;
                ErrorMsg = objAnalyzeData.ErrMSG;
            }

            return tmpGetParseValueResult;
        }
        /// <summary>
        /// 解析無號整數32位資料數值
        /// </summary>
        /// <param name="IOData"></param>
        /// <param name="IOLen"></param>
        /// <param name="StartByte"></param>
        /// <param name="Endian"></param>
        /// <param name="Gain"></param>
        /// <param name="Offset"></param>
        /// <param name="isParseSuccess"></param>
        /// <param name="ErrorMsg"></param>
        /// <param name="StrIORawData"></param>
        /// <returns></returns>
        public float RxDataConvertToUInt32(byte[] IOData, ushort IOLen, float StartByte, string Endian, float Gain, float Offset, ref bool isParseSuccess, ref string ErrorMsg, ref string StrIORawData)
        {
            AnalyzeRxData objAnalyzeData = new AnalyzeRxData(); //建立解析資料解析物件
            float tmpGetParseValueResult;

            // The 32-bit readers follow the same pattern as the 16-bit ones, with endian, gain and
            // offset all forwarded to the analyzer.
            tmpGetParseValueResult = objAnalyzeData.GetUInt32Value(IOData, IOLen, StartByte, Endian, Gain, Offset);

            if (objAnalyzeData.ErrMSG == "")
            {
                isParseSuccess = true;
                tmpGetParseValueResult.ToString();
                // A 32-bit value spans four bytes, so the raw text width is 4 here and in the
                // signed 32-bit and float methods.
                StrIORawData = objAnalyzeData.ParseIOData(IOData, StartByte, 4);
            }
            else
            {
                isParseSuccess = false;
                ErrorMsg = objAnalyzeData.ErrMSG;
            }

            return tmpGetParseValueResult;
        }
        /// <summary>
        /// 解析帶正負號的整數16位資料數值
        /// </summary>
        /// <param name="IOData"></param>
        /// <param name="IOLen"></param>
        /// <param name="StartByte"></param>
        /// <param name="Endian"></param>
        /// <param name="Gain"></param>
        /// <param name="Offset"></param>
        /// <param name="isParseSuccess"></param>
        /// <param name="ErrorMsg"></param>
        /// <param name="StrIORawData"></param>
        /// <returns></returns>
        public float RxDataConvertToInt16(byte[] IOData, ushort IOLen, float StartByte, string Endian, float Gain, float Offset, ref bool isParseSuccess, ref string ErrorMsg, ref string StrIORawData)
        {
            AnalyzeRxData objAnalyzeData = new AnalyzeRxData(); //建立解析資料解析物件
            float tmpGetParseValueResult;

            // Signed counterpart of the UInt16 method; only the analyzer method differs, and the
            // raw text width stays at 2.
            tmpGetParseValueResult = objAnalyzeData.GetInt16Value(IOData, IOLen, StartByte, Endian, Gain, Offset);

            if (objAnalyzeData.ErrMSG == "")
            {
                isParseSuccess = true;
                tmpGetParseValueResult.ToString();
                StrIORawData = objAnalyzeData.ParseIOData(IOData, StartByte, 2);
            }
            else
            {
                isParseSuccess = false;
                ErrorMsg = objAnalyzeData.ErrMSG;
            }

            return tmpGetParseValueResult;
        }
        /// <summary>
        /// 解析帶正負號的整數32位資料數值
        /// </summary>
        /// <param name="IOData"></param>
        /// <param name="IOLen"></param>
        /// <param name="StartByte"></param>
        /// <param name="Endian"></param>
        /// <param name="Gain"></param>
        /// <param name="Offset"></param>
        /// <param name="isParseSuccess"></param>
        /// <param name="ErrorMsg"></param>
        /// <param name="StrIORawData"></param>
        /// <returns></returns>
        public float RxDataConvertToInt32(byte[] IOData, ushort IOLen, float StartByte, string Endian, float Gain, float Offset, ref bool isParseSuccess, ref string ErrorMsg, ref string StrIORawData)
        {
            AnalyzeRxData objAnalyzeData = new AnalyzeRxData(); //建立解析資料解析物件
            float tmpGetParseValueResult;

            // Signed counterpart of the UInt32 method, with the same four-byte raw text.
            tmpGetParseValueResult = objAnalyzeData.GetInt32Value(IOData, IOLen, StartByte, Endian, Gain, Offset);

            if (objAnalyzeData.ErrMSG == "")
            {
                isParseSuccess = true;
                tmpGetParseValueResult.ToString();
                StrIORawData = objAnalyzeData.ParseIOData(IOData, StartByte, 4);
            }
            else
            {
                isParseSuccess = false;
                ErrorMsg = objAnalyzeData.ErrMSG;
            }

            return tmpGetParseValueResult;
        }
        /// <summary>
        /// 解析浮點數資料數值型態
        /// </summary>
        /// <param name="IOData"></param>
        /// <param name="IOLen"></param>
        /// <param name="StartByte"></param>
        /// <param name="Endian"></param>
        /// <param name="Gain"></param>
        /// <param name="Offset"></param>
        /// <param name="isParseSuccess"></param>
        /// <param name="ErrorMsg"></param>
        /// <param name="StrIORawData"></param>
        /// <returns></returns>
        public float RxDataConvertToFloat(byte[] IOData, ushort IOLen, float StartByte, string Endian, float Gain, float Offset, ref bool isParseSuccess, ref string ErrorMsg, ref string StrIORawData)
        {
            AnalyzeRxData objAnalyzeData = new AnalyzeRxData(); //建立解析資料解析物件
            float tmpGetParseValueResult;

            // The float reader takes the same endian, gain and offset arguments as the integer
            // readers, so a caller can switch types by changing only the method called.
            tmpGetParseValueResult = objAnalyzeData.GetFloatValue(IOData, IOLen, StartByte, Endian, Gain, Offset);

            if (objAnalyzeData.ErrMSG == "")
            {
                isParseSuccess = true;
                tmpGetParseValueResult.ToString();
                // A float value uses the same four-byte raw text width as the 32-bit integers.
                StrIORawData = objAnalyzeData.ParseIOData(IOData, StartByte, 4);
            }
            else
            {
                isParseSuccess = false;
                // As in every method here, the failure path copies the analyzer's message and
                // leaves StrIORawData untouched.
                ErrorMsg = objAnalyzeData.ErrMSG;
            }

            return tmpGetParseValueResult;
        }
    }
}
