using System;
using System.Collections.Generic;

namespace BelbeRix.Errors;

/// <summary>
/// Reads texts packed one entry a line (as PackedSystemError joins the entries of an error).
/// </summary>
public static class CompactStringsHelper
{
    /// <summary>
    /// Entries of a packed text keyed by their position; empty lines are skipped and a null or
    /// empty text gives no entries.
    /// </summary>
    public static KeyValuePair<int, string>[] UnpackStrings(string? packed)
    {
        if (string.IsNullOrEmpty(packed))
            return Array.Empty<KeyValuePair<int, string>>();
        var result = new List<KeyValuePair<int, string>>();
        var lines = packed.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
        for (var i = 0; i < lines.Length; i++)
        {
            if (lines[i].Length > 0)
                result.Add(new KeyValuePair<int, string>(i, lines[i]));
        }
        return result.ToArray();
    }
}
