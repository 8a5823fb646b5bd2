/*
 * Computes a 32-bit non-cryptographic hash. Strings are encoded as UTF-16 bytes and passed to the
 * byte overload. That overload seeds with the length, mixes four bytes per round, folds in the one
 * to three leftover bytes, and finishes with a shift-and-add avalanche.
 */
using System.Text;
namespace BelbeRix
{
    /// <summary>
    /// A fast non-cryptographic hash.</summary>
    public static class SuperFastHashInlineBitConverter
    {
        public static uint Hash(string stringToHash)
        {
            #nullable disable
            // A null string and an empty string both give 0, so the two cannot be told apart by
            // their hash.
            return stringToHash == null ? 0 : Hash(Encoding.Unicode.GetBytes(stringToHash));
            #nullable restore
        }

        /// <summary>
        /// A fast non-cryptographic hash.</summary>
        public static uint Hash(byte[] dataToHash)
        {
            int length = dataToHash.Length;
            if (length == 0) return 0;

            // The seed is the byte count, so inputs of different lengths start from different
            // states.
            uint hash = (uint) length;

            // For 7 bytes this gives one full round (7 >> 2) and three tail bytes (7 & 3).
            int remainingBytes = length & 3;
            int numberOfLoops = length >> 2;

            int currentIndex = 0;
            while (numberOfLoops > 0)
            {
                // Each round reads two little-endian 16-bit values. The second is shifted left 11
                // and mixed into the running hash.
                hash += (ushort) (dataToHash[currentIndex++] | (dataToHash[currentIndex++] << 8));
                uint tmp = (uint) ((dataToHash[currentIndex++] | (dataToHash[currentIndex++] << 8)) << 11) ^ hash;
                hash = (hash << 16) ^ tmp;
                hash += hash >> 11;
                numberOfLoops--;
            }

            // This folds in the bytes left after the rounds. With 0 remaining, no case matches and
            // the hash goes straight to the avalanche.
            switch (remainingBytes)
            {
                case 3:
                    hash += (ushort) (dataToHash[currentIndex++] | (dataToHash[currentIndex++] << 8));
                    hash ^= hash << 16;
                    hash ^= (uint) dataToHash[currentIndex] << 18;
                    hash += hash >> 11;
                    break;
                case 2:
                    hash += (ushort) (dataToHash[currentIndex++] | (dataToHash[currentIndex] << 8));
                    hash ^= hash << 11;
                    hash += hash >> 17;
                    break;
                case 1:
                    hash += dataToHash[currentIndex];
                    hash ^= hash << 10;
                    hash += hash >> 1;
                    break;
            }

            //// Avalanche  
            hash ^= hash << 3;
            hash += hash >> 5;
            hash ^= hash << 4;
            hash += hash >> 17;
            hash ^= hash << 25;
            hash += hash >> 6;

            return hash;
        }
    }
}
