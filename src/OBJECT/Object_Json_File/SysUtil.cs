/*
 * Re-encodes text: strText becomes bytes under the source encoding, Encoding.Convert maps them to
 * the destination encoding, and those bytes are decoded back to a string. Encoding.GetEncoding
 * throws for unknown encoding names.
 */
using System;
using System.Data;
using System.Reflection.Emit;
using System.Text;

namespace WELTETOR.OBJECT.Object_Json_File
{
    class SysUtil
    {
        public static string StringEncodingConvert(string strText, string strSrcEncoding, string strDestEncoding)
        {
            Encoding srcEncode = Encoding.GetEncoding(strSrcEncoding);
            Encoding destEncode = Encoding.GetEncoding(strDestEncoding);

            byte[] bytSrc = srcEncode.GetBytes(strText);
            byte[] bytDest = Encoding.Convert(srcEncode, destEncode, bytSrc);

            return destEncode.GetString(bytDest);
        }
    }
}
