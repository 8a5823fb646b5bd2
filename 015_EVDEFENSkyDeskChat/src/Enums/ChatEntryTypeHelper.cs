using EVDEFEN.SkyDesk.Services.Exceptions;

namespace EVDEFEN.SkyDesk.Chat.Enums;

/// <summary>
/// Helper class for parsing thread entry types from client requests.
/// </summary>
public static class ChatEntryTypeHelper
{
    /// <summary>
    /// Parses a string value to the corresponding ChatEntryType enum.
    /// </summary>
    /// <param name="value">The string value to parse</param>
    /// <returns>The parsed ChatEntryType</returns>
    /// <exception cref="ClientInputException">If value is invalid</exception>
    public static ChatEntryType Parse(this string value)
    {
        // Matching ignores case, so "command" and "COMMAND" parse the same. Enum.TryParse also
        // accepts numeric strings, and it fails on null or empty input.
        if (!Enum.TryParse<ChatEntryType>(value, ignoreCase: true, out var result))
            throw new ClientInputException($"Unknown ThreadEntryType value: '{value}'.");

        // Returned only after a successful parse. Failures surface as a ClientInputException so
        // they are reported as bad client input.
        return result;
    }
}
