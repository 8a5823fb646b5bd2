/*
 * Turns an enum value's name into lowercase words by putting a space before each capital letter
 * that follows a non-capital.
 */
using System.Text;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    internal static class GdsOptionalServiceStatusEnumExtensions
    {
        /// <summary>
        /// The status in words for messages, for example NotConfirmed gives "not confirmed".
        /// </summary>
        public static string ToHuman(this GdsOptionalServiceStatusEnum status)
        {
            var name = status.ToString();
            var sb = new StringBuilder(name.Length + 4);
            for (var i = 0; i < name.Length; i++)
            {
                // No space goes in when the previous character is also a capital, so a run of
                // capitals stays one word: "ABCDef" gives "abcdef".
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1])) sb.Append(' ');
                sb.Append(char.ToLowerInvariant(name[i]));
            }
            return sb.ToString();
        }
    }
}
