/*
 * ASCII-only checks: only '0'–'9' and unaccented A–Z/a–z match, unlike char.IsDigit or
 * char.IsLetter.
 */
using System;

namespace BelbeRix
{
    public static class CharExtender
    {
        public static bool IsDigit(this char ch) => "0123456789".IndexOf(ch) >= 0;
        public static bool IsEnglishLetter(this char ch) => "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz".IndexOf(ch) >= 0;
    }
}
