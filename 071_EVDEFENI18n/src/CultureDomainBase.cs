using System;
using System.Globalization;
using System.Threading;

namespace EVDEFEN.I18n;

public class CultureDomainBase : IDisposable {
    /// <summary>
    /// Gets or sets the <see cref="CultureInfo"/> of the I18n context. This value is
    /// stored in an {<see cref="AsyncLocal{T}"/> such that it will automatically
    /// flow across async/await calls.
    /// </summary>
    public static CultureInfo? ContextCulture { get => ContextCultureId is string contextCultureId && !string.IsNullOrWhiteSpace(contextCultureId) ? new CultureInfo(ContextCultureId) : null; set => ContextCultureId = value?.Name; }

    /// <summary>
    /// Holds the name rather than a CultureInfo, so each read of ContextCulture builds a new
    /// instance. Values set inside an awaited callee do not flow back to the caller.
    /// </summary>
    private static readonly AsyncLocal<string?> _contextCultureId = new();
    /// <summary>
    /// Gets or sets the culture Id of the current I18n context.  If no value has been
    /// set, or null is assigned, en-US is used.
    /// </summary>
    public static string ContextCultureId { get => _contextCultureId.Value ?? "en-US";
        [param: System.Diagnostics.CodeAnalysis.AllowNull]
        set => _contextCultureId.Value = value ?? "en-US";
    }

    /// <summary>
    /// Gets or sets the <see cref="CultureInfo"/> of the I18n context's UI. This value is
    /// stored in an {<see cref="AsyncLocal{T}"/> such that it will automatically
    /// flow across async/await calls.
    /// </summary>
    public static CultureInfo? ContextUICulture { get => ContextUICultureId is string contextUiCultureId && !string.IsNullOrWhiteSpace(contextUiCultureId) ? new CultureInfo(ContextUICultureId) : null; set {
        ContextUICultureId = value?.Name; } }

    private static readonly AsyncLocal<string?> _contextUiCultureId = new();
    /// <summary>
    /// Gets or sets the culture Id of the current UI I18n context.  If no value has been
    /// set, this returns the culture id of the current <see cref="ContextCultureId"/>.
    /// Assigning null sets en-US.
    /// </summary>
    public static string ContextUICultureId { get => _contextUiCultureId.Value ?? ContextCultureId;
        // Null stores en-US, so after that this id no longer follows ContextCultureId.
        [param: System.Diagnostics.CodeAnalysis.AllowNull]
        set => _contextUiCultureId.Value = value ?? "en-US";
    }

    public void Dispose() {
        Dispose(true);
    }

    ~CultureDomainBase() {
        Dispose(false);
    }

    /// <summary>
    /// Does nothing here; when disposing is false the call comes from the finalizer.
    /// </summary>
    protected virtual void Dispose(bool disposing) { }
}
