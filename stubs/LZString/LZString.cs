// Stand-in for Code.LZString of the lz-string C# port: DecompressFromBase64, the decoding of the
// lz-string LZW data written as base64 text (6 bits a character).
using System.Collections.Generic;
using System.Text;

namespace Code
{
    public static class LZString
    {
        private const string Base64Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";

        /// <summary>
        /// The text compressed by lz-string's compressToBase64. Null gives "", "" gives null, and
        /// data that is not valid lz-string gives null or "".
        /// </summary>
        public static string DecompressFromBase64(string input)
        {
            if (input == null)
                return "";
            if (input.Length == 0)
                return null;
            return Decompress(input.Length, 32, i => i < input.Length ? Base64Alphabet.IndexOf(input[i]) is var v and >= 0 ? v : 0 : 0);
        }

        private sealed class BitReader
        {
            private readonly System.Func<int, int> _next;
            private readonly int _reset;
            private int _value;
            private int _position;

            public BitReader(System.Func<int, int> next, int reset)
            {
                _next = next;
                _reset = reset;
                _value = next(0);
                _position = reset;
                Index = 1;
            }

            public int Index { get; private set; }

            /// <summary>Reads count bits, lowest first, each taken from the highest bit left in the current character.</summary>
            public int Read(int count)
            {
                var bits = 0;
                for (var power = 1; power != 1 << count; power <<= 1)
                {
                    var bit = _value & _position;
                    _position >>= 1;
                    if (_position == 0)
                    {
                        _position = _reset;
                        _value = _next(Index++);
                    }
                    if (bit > 0)
                        bits |= power;
                }
                return bits;
            }
        }

        private static string Decompress(int length, int resetValue, System.Func<int, int> getNextValue)
        {
            // Codes 0 and 1 bring a new 8- or 16-bit character, 2 ends the stream; the words
            // start at 3.
            var dictionary = new List<string> { "0", "1", "2" };
            var enlargeIn = 4;
            var numBits = 3;
            var reader = new BitReader(getNextValue, resetValue);

            string c;
            switch (reader.Read(2))
            {
                case 0: c = ((char)reader.Read(8)).ToString(); break;
                case 1: c = ((char)reader.Read(16)).ToString(); break;
                default: return "";
            }
            dictionary.Add(c);
            var w = c;
            var result = new StringBuilder(c);

            while (true)
            {
                if (reader.Index > length)
                    return "";

                var code = reader.Read(numBits);
                switch (code)
                {
                    case 0:
                    case 1:
                        dictionary.Add(((char)reader.Read(code == 0 ? 8 : 16)).ToString());
                        code = dictionary.Count - 1;
                        enlargeIn--;
                        break;
                    case 2:
                        return result.ToString();
                }

                if (enlargeIn == 0)
                {
                    enlargeIn = 1 << numBits;
                    numBits++;
                }

                string entry;
                if (code < dictionary.Count)
                    entry = dictionary[code];
                else if (code == dictionary.Count)
                    entry = w + w[0];
                else
                    return null;

                result.Append(entry);
                // The word before and the first character of this one make the next word.
                dictionary.Add(w + entry[0]);
                enlargeIn--;
                w = entry;

                if (enlargeIn == 0)
                {
                    enlargeIn = 1 << numBits;
                    numBits++;
                }
            }
        }
    }
}
