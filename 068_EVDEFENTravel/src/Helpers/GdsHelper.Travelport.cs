namespace EVDEFEN.Travel.Helpers
{
    public static partial class GdsHelper
    {
        /// <summary>
        /// Writes a value into a fixed field of a terminal screen line, the field being the columns
        /// from start to end (both inclusive) filled with the filler character. The value is written
        /// left-aligned and the rest of the field is filled with the filler; an empty value clears the
        /// field. Returns false, leaving the line unchanged, when the field lies outside the line or
        /// the value does not fit.
        /// </summary>
        public static bool ConsoleResponseLineReplaceWithValue(char filler, string value, int start, int end, ref string line)
        {
            value ??= string.Empty;
            if (line == null || start < 0 || end < start || end >= line.Length)
                return false;

            var length = end - start + 1;
            if (value.Length > length)
                return false;

            line = line.Substring(0, start) + value.PadRight(length, filler) + line.Substring(end + 1);
            return true;
        }
    }
}
