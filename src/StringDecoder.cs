/*
 * Static helpers that recover text from stored strings, either by inverting each character against
 * 255 or by Base64-decoding little-endian UTF-16.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

internal class StringDecoder
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string InvertChars(string value)
    {
        string result = "";
        for (int index = 0; index < value.Length; index++)
        {
            // Only each char's low byte is kept, so 'A' (65) becomes 190.
            result += (char)(255 - (byte)value[index]);
        }
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string DecodeBase64Unicode(string value)
    {
        var bytes = Convert.FromBase64String(value);
        return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
    }
}
