using System.Text.RegularExpressions;

namespace EVDEFEN.Agent.Helpers;

public static partial class InstructionHelper
{
    /// <summary>
    /// Matches placeholders such as {{PART: "Intro"}}. The keyword is case-insensitive, and no
    /// space is allowed before the closing braces.
    /// </summary>
    [GeneratedRegex(@"\{\{\s*PART\s*:\s*""([^""]+)""\}\}", RegexOptions.IgnoreCase | RegexOptions.Compiled, "en-US")]
    private static partial Regex MyRegex();
    
    /// <summary>
    /// Get instruction content from file, including parts.
    /// </summary>
    /// <param name="fileName">Instruction file name.</param>
    /// <param name="relativeLocation">Location relative to this assembly location.</param>
    /// <param name="nullIfNotExists">If true, return null instead of throwing exception if file not exist.</param>
    /// <returns>Instruction with parts.</returns>
    public static string Get(string fileName, string relativeLocation, bool nullIfNotExists = false)
    {
        var content = FileHelper.GetContent(fileName, relativeLocation, nullIfNotExists, ".md");
        if (content == null)
        {
            return null;
        }

        // Parts are expanded one level only, so placeholders inside a part stay as they are.
        // Repeated placeholders are all replaced at their first match.
        var matches = _partRegex.Matches(content);

        foreach (Match match in matches)
        {
            if (!match.Success)
            {
                continue;
            }

            var part = match.Groups[1].Value;
            // A part is read from the same relativeLocation. With nullIfNotExists a missing part
            // is null, and Replace then removes its placeholder.
            var partContent = FileHelper.GetContent(part, relativeLocation, nullIfNotExists, ".md");
            content = content.Replace(match.Value, partContent);
        }

        return content;
    }

    private static readonly Regex _partRegex = MyRegex();
}
