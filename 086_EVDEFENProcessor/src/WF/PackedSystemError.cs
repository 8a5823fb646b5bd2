using System;
using System.Linq;
using BrivoLio;

namespace EVDEFEN.Processor.WF;

/// <summary>
/// A <see cref="SystemError"/> flattened to plain strings so it can be kept in history or
/// incident data (JSON). Several entries of the error are joined line by line; the exception
/// itself is not kept, only its text inside the detailed text.
/// </summary>
public class PackedSystemError
{
    public PackedSystemError()
    {
    }

    public PackedSystemError(SystemError error)
    {
        ContextName = error.ContextName;
        PackedAlphaErrorText = Join(error.Errors.Select(x => x.AlphaErrorText));
        PackedDetailedErrorText = Join(error.Errors.Select(x => x.DetailedErrorText ?? x.Exception?.ToString()));
        PackedErrorDescription = Join(error.Errors.Select(x => x.ErrorDescription));
    }

    public string ContextName { get; set; }

    public string? PackedAlphaErrorText { get; set; }

    public string? PackedDetailedErrorText { get; set; }

    public string? PackedErrorDescription { get; set; }

    /// <summary>
    /// Rebuilds a single-entry error from the packed texts.
    /// </summary>
    public SystemError UnpackSystemError() =>
        new(ContextName, PackedAlphaErrorText, PackedDetailedErrorText, PackedErrorDescription, null);

    private static string? Join(System.Collections.Generic.IEnumerable<string?> parts)
    {
        var list = parts.Where(x => !string.IsNullOrEmpty(x)).ToArray();
        return list.Length == 0 ? null : string.Join(Environment.NewLine, list);
    }
}
