/*
 * Converts between strings and bytes with the Windows-1252 code page, one byte per character.
 */
using System.Text;

namespace CSUtil
{
    public static class StringUtil
    {
        private static Encoding windows1252 = Encoding.GetEncoding(1252);
        private static Encoding utf8 = Encoding.UTF8;

        public static string GetStringFromByteArray(byte[] aInput)
        {
            // Null or empty input returns an empty string instead of decoding.
            if (aInput == null || aInput.Length <= 0) return "";
            return windows1252.GetString(aInput);
        }
        public static byte[] GetByteArrayFromString(string sInput)
        {
            // Null is treated as empty, so the result is an empty array.
            if (sInput == null) sInput = "";
            return windows1252.GetBytes(sInput);
        }
    }
}
