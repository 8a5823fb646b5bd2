using System.Linq;

namespace EVDEFEN.Documents.Recognition.Stages.Extraction.Documents
{
    public static class StringExtensions
    {
        /// <summary>
        /// Drops every character that is not a letter, a digit or white space, so words stay
        /// apart: " smith. j-r " becomes " smith jr ".
        /// </summary>
        public static string RemoveNonAlphanumeric(this string value)
        {
            if (value == null)
                return null;

            return new string(value.Where(c => char.IsLetterOrDigit(c) || char.IsWhiteSpace(c)).ToArray());
        }
    }
}
