namespace EVDEFEN.SkyDesk.Services;

public static class JsonTextExtensions
{
    /// <summary>
    /// Tells whether the text is a JSON object or array, possibly wrapped in a markdown code fence
    /// (```json ... ```); <paramref name="json"/> gets the JSON without the fence.
    /// </summary>
    public static bool IsJsonLike(this string? text, out string json)
    {
        json = text?.Trim() ?? string.Empty;
        if (json.StartsWith("```", StringComparison.Ordinal))
        {
            var firstLineEnd = json.IndexOf('\n');
            json = firstLineEnd < 0 ? string.Empty : json[(firstLineEnd + 1)..];
            if (json.EndsWith("```", StringComparison.Ordinal)) json = json[..^3];
            json = json.Trim();
        }

        return json.Length >= 2 &&
               ((json[0] == '{' && json[^1] == '}') || (json[0] == '[' && json[^1] == ']'));
    }
}
