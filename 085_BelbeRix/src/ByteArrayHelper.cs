/*
 * Formats bytes as a hex dump. Each line holds up to bytesInLine bytes as lowercase two-digit hex,
 * followed by the same bytes as characters, with control characters shown as ⌧.
 */
using System;
using System.Linq;
using System.Text;

namespace BelbeRix
{
    public static class ByteArrayHelper
    {
        public static string ToHexString(
            this ReadOnlyMemory<byte> me, 
            int bytesInLine = 16)
        {
            var result = new StringBuilder();

            var chars = new StringBuilder(bytesInLine);
            var charsCount = 0;
            foreach(var b in me.Span)
            {
                if (charsCount == bytesInLine)
                {
                    result.Append(' ').Append(chars.ToString());
                    result.AppendLine();
                    chars.Clear();
                    charsCount = 0;
                }
                else if (charsCount > 0)
                {
                    result.Append(' ');
                }

                result.Append(b.ToString("x2"));
                var c = (char)b;
                chars.Append(
                    char.IsControl(c) ? '⌧' : c
                );

                charsCount += 1;
            }

            // Pads the last line by three spaces per missing byte so its text column lines up;
            // e.g. bytes 41 42 43 at width 4 give "41 42 43", three spaces, then " ABC".
            while (charsCount < bytesInLine)
            {
                result.Append("   ");
                charsCount += 1;
            }

            if (chars.Length > 0)
            {
                result.Append(' ').Append(chars.ToString());
            }

            return result.ToString();
        }
    }
}
