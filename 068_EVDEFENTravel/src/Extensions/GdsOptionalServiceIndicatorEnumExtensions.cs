/*
 * Turns an optional-service indicator value into readable words by splitting its enum name
 * wherever a lowercase letter is followed by a capital.
 */
using System.Text.RegularExpressions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Extensions;

public static class GdsOptionalServiceIndicatorEnumExtensions
{
    private static readonly Regex WordStartRegex = new(@"(?<=[a-z])(?=[A-Z])", RegexOptions.Compiled);

    /// <summary>
    /// The indicator as words, e.g. "Consumed at issuance", "Non-refundable".
    /// </summary>
    public static string ToHumanString(this GdsOptionalServiceIndicatorEnum value)
    {
        // E.g. "NonRefundable" splits into "Non" and "Refundable", becomes "Non refundable" and
        // then "Non-refundable". Runs of capitals are not split.
        var words = WordStartRegex.Split(value.ToString());
        for (var i = 1; i < words.Length; i++)
            words[i] = words[i].ToLowerInvariant();
        var text = string.Join(" ", words);
        return text.StartsWith("Non ") ? "Non-" + text.Substring(4) : text;
    }
}
