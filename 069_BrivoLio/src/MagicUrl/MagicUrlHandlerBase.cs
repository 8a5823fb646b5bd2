/*
 * Provides the base for handlers behind a magic URL page. A subclass supplies the messages
 * template and the request handling; this base caches the template and the main object named by
 * MainObjectFullId, and renders URLs and message texts from template parts with the main object as
 * data. URLs are filled under a fixed "en-Gb" culture, while messages use the culture the template
 * part selects. WebHandleAsync stores the request data before calling the subclass. Equality and
 * hashing rest on MainObjectFullId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio.TextTemplates;
using BrivoLio.Settings;
using BelbeRix;

namespace BrivoLio.MagicUrl;

public abstract class MagicUrlHandlerBase : IEquatable<MagicUrlHandlerBase>
{
    public readonly string                          VariableName;
    public readonly string                          LogoLinkUrl;
    public readonly string                          BackgroundColor;
    /// <summary>
    /// Full id of the object loaded by GetMainObjectAsync; also the basis of equality and the hash
    /// code.
    /// </summary>
    public readonly string                          MainObjectFullId;
    public readonly string                          Culture;
    
    /// <summary>
    /// Replaced on every WebHandleAsync call, with null when no web data is given.
    /// </summary>
    protected Dictionary<string, string>?           WebData { get; set; }
    /// <summary>
    /// Cache filled by the first completed GetTemplateAsync call.
    /// </summary>
    private MagicUrlHandlerMessagesTemplate?        _template;
    /// <summary>
    /// Cache filled by the first successful GetMainObjectAsync call.
    /// </summary>
    private IPersistentObject?                      _mainObject;

    public abstract Task<MagicUrlHandlerMessagesTemplate>
        OnGetTemplateAsync(DataContext context, CancellationToken ct);
    
    protected abstract Task<MagicUrlHandlerResult>
        OnWebHandleAsync(DataContext context, MagicUrl magicUrl, CancellationToken ct);

    public MagicUrlHandlerBase(
            string mainObjectFullId, 
            string variableName,
            string culture,
            string logoLinkUrl,
            string backgroundColor)
    {
        MainObjectFullId    = mainObjectFullId;
        VariableName        = variableName;
        // A blank culture falls back to the back-office culture setting.
        Culture             = string.IsNullOrWhiteSpace(culture) ? GlobalSettings.BackofficeCultureId : culture;
        BackgroundColor     = backgroundColor;
        LogoLinkUrl         = logoLinkUrl;
    }
    
    /// <summary>
    /// Adds a slash only when baseUrl lacks one, so "app" and "app/" both give
    /// "app/magicurl/&lt;id&gt;"; an empty baseUrl makes Last throw.
    /// </summary>
    public virtual  string GetWebPath(string baseUrl, MagicUrl magicUrl) => 
        baseUrl + (baseUrl.Last( ) == '/' ? "" : "/") + "magicurl/" + magicUrl?.Id;
    
    /// <summary>
    /// WebData lives on the instance, so it must be set before the subclass handler runs and reads
    /// it.
    /// </summary>
    public Task<MagicUrlHandlerResult>
        WebHandleAsync(
            DataContext context, 
            MagicUrl magicUrl, 
            CancellationToken ct, 
            Dictionary<string, string>? webData = default)
    {
        WebData = webData;
        return OnWebHandleAsync(context, magicUrl, ct);
    }

    /// <summary>
    /// Later calls return the stored template without calling the subclass again.
    /// </summary>
    public virtual async Task<MagicUrlHandlerMessagesTemplate> 
        GetTemplateAsync(DataContext context, CancellationToken ct)
    {
        return _template ??= await OnGetTemplateAsync(context, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Default has no logo; GetLogo calls this only when LogoLinkUrl is blank.
    /// </summary>
    protected virtual Task<string?> OnGetLogo(DataContext context, CancellationToken ct) => Task.FromResult<string?>(null);

    public virtual async Task<TMainObjectType?> GetMainObjectAsync<TMainObjectType>(DataContext context, CancellationToken ct)
        where TMainObjectType : IPersistentObject
    {
        return (TMainObjectType?)await GetMainObjectAsync(context, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Throws ApplicationException when the object is not found; a found object is reused on later
    /// calls.
    /// </summary>
    public virtual async Task<IPersistentObject?> GetMainObjectAsync(DataContext context, CancellationToken ct)
    {
        if (_mainObject == null)
        {
            _mainObject = await ObjectFabric.GetObjectAsync(MainObjectFullId, context, false, ct).ConfigureAwait(false);
            if (_mainObject == null) throw new ApplicationException($"Main object GdsBooking with id \"{MainObjectFullId}\" not found.");
        }
        return _mainObject;
    }

    /// <summary>
    /// Returns null before loading the main object when the template has no such string; filling
    /// runs under the fixed "en-Gb" culture whatever Culture is.
    /// </summary>
    public async Task<string?> GetErrorUrl(DataContext context, CancellationToken ct)
    {
        var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
        if (template.ErrorUrlTemplateString == null) return null;
        var mainObject = await GetMainObjectAsync(context, ct).ConfigureAwait(false);
        using var _ = new CultureDomain("en-Gb");
        return     await template.ErrorUrlTemplateString.FillTemplateStringAsync(context, [mainObject], ct)
                                 .ConfigureAwait(false);
    }
    
    /// <summary>
    /// Same steps as GetErrorUrl, using the success string.
    /// </summary>
    public async Task<string?> GetSuccessUrl(DataContext context, CancellationToken ct)
    {
        var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
        if (template.SuccessUrlTemplateString == null) return null;
        var mainObject = await GetMainObjectAsync(context, ct).ConfigureAwait(false);
        using var _ = new CultureDomain("en-Gb");
        return     await template.SuccessUrlTemplateString.FillTemplateStringAsync(context, [mainObject], ct)
                                 .ConfigureAwait(false);
    }
    
    /// <summary>
    /// Same steps as GetErrorUrl, using the repeat string.
    /// </summary>
    public async Task<string?> GetRepeatUrl(DataContext context, CancellationToken ct)
    {
        var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
        if (template.RepeatUrlTemplateString == null) return null;
        var mainObject = await GetMainObjectAsync(context, ct).ConfigureAwait(false);
        using var _ = new CultureDomain("en-Gb");
        return     await template.RepeatUrlTemplateString.FillTemplateStringAsync(context, [mainObject], ct)
                                 .ConfigureAwait(false);
    }
    
    /// <summary>
    /// Same steps as GetErrorUrl, using the expired string.
    /// </summary>
    public async Task<string?> GetExpiredUrl(DataContext context, CancellationToken ct)
    {
        var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
        if (template.ExpiredUrlTemplateString == null) return null;
        var mainObject = await GetMainObjectAsync(context, ct).ConfigureAwait(false);
        using var _ = new CultureDomain("en-Gb");
        return     await template.ExpiredUrlTemplateString.FillTemplateStringAsync(context, [mainObject], ct)
                                 .ConfigureAwait(false);
    }
    
    public Task<string?> GetLogo(DataContext context, CancellationToken ct)
    {
        if (!string.IsNullOrWhiteSpace(LogoLinkUrl)) return Task.FromResult<string?>(LogoLinkUrl);
        return OnGetLogo(context, ct);
    }
    
    /// <summary>
    /// SelectPart may change the culture through the ref argument, and the chosen culture then
    /// scopes the rendering; no matching part gives null.
    /// </summary>
    public async Task<string?> GetSuccessMessage(DataContext context, CancellationToken ct)
    {
        var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
        var mainObject = await GetMainObjectAsync(context, ct).ConfigureAwait(false);
        var culture = Culture;
        var part = template.SelectPart(ref culture);
        if (part == null) return null;
        using var _ = new CultureDomain(culture);
        return     await part.SuccessBody.PrepareBodyTextAsync(context, [mainObject], ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Same steps as GetSuccessMessage, rendering the error body.
    /// </summary>
    public async Task<string?> GetErrorMessage(DataContext context, CancellationToken ct)
    {
        var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
        var mainObject = await GetMainObjectAsync(context, ct).ConfigureAwait(false);
        var culture = Culture;
        var part = template.SelectPart(ref culture);
        if (part == null) return null;
        using var _ = new CultureDomain(culture);
        return     await part.ErrorBody.PrepareBodyTextAsync(context, [mainObject], ct).ConfigureAwait(false);
    }
    
    /// <summary>
    /// Same steps as GetSuccessMessage, rendering the repeat body.
    /// </summary>
    public async Task<string?> GetRepeatMessage(DataContext context, CancellationToken ct)
    {
        var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
        var mainObject = await GetMainObjectAsync(context, ct).ConfigureAwait(false);
        var culture = Culture;
        var part = template.SelectPart(ref culture);
        if (part == null) return null;
        using var _ = new CultureDomain(culture);
        return     await part.RepeatBody.PrepareBodyTextAsync(context, [mainObject], ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Same steps as GetSuccessMessage, rendering the expired body.
    /// </summary>
    public async Task<string?> GetExpiredMessage(DataContext context, CancellationToken ct)
    {
        var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
        var mainObject = await GetMainObjectAsync(context, ct).ConfigureAwait(false);
        var culture = Culture;
        var part = template.SelectPart(ref culture);
        if (part == null) return null;
        using var _ = new CultureDomain(culture);
        return     await part.ExpiredBody.PrepareBodyTextAsync(context, [mainObject], ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Same steps as GetSuccessMessage, rendering the hello body.
    /// </summary>
    public async Task<string?> GetHelloMessage(DataContext context, CancellationToken ct)
    {
        var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
        var mainObject = await GetMainObjectAsync(context, ct).ConfigureAwait(false);
        var culture = Culture;
        var part = template.SelectPart(ref culture);
        if (part == null) return null;
        using var _ = new CultureDomain(culture);
        return     await part.HelloBody.PrepareBodyTextAsync(context, [mainObject], ct).ConfigureAwait(false);
    }
    
    /// <summary>
    /// A part without a button template string gives "Execute", but a missing part gives null.
    /// </summary>
    public async Task<string?> GetExecuteButton(DataContext context, CancellationToken ct)
    {
        var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
        var mainObject = await GetMainObjectAsync(context, ct).ConfigureAwait(false);
        var culture = Culture;
        var part = template.SelectPart(ref culture);
        if (part == null) return null;
        using var _ = new CultureDomain(culture);
        return part.ExecuteButton is { TemplateString: not null }
                   ? await part.ExecuteButton.PrepareTextAsync(context, [mainObject], ct).ConfigureAwait(false)
                   : "Execute";
    }
    
    public async Task<bool> GetUseHelloMessage(DataContext context, CancellationToken ct)
    {
        var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
        return template.UseHelloMessage;
    }

    /// <summary>
    /// Passes CancellationToken.None to both calls, so ct has no effect here.
    /// </summary>
    public virtual async Task SendErrorEmailIfNeed(DataContext context, string? error, CancellationToken ct)
    {
        var mainObject = await GetMainObjectAsync(context, CancellationToken.None).ConfigureAwait(false);
        await OnSendErrorEmailIfNeed(context, error, mainObject, CancellationToken.None).ConfigureAwait(false);
    }
    
    /// <summary>
    /// Default does nothing; subclasses override to send the mail.
    /// </summary>
    public virtual Task OnSendErrorEmailIfNeed
        (DataContext context, string? error, IPersistentObject? mainObject, CancellationToken ct)
    {
        return Task.CompletedTask;
    }
    
    /// <summary>
    /// Compares MainObjectFullId only; unlike the object overload, it does not require the same
    /// runtime type.
    /// </summary>
    public virtual bool Equals(MagicUrlHandlerBase? other)
    {
        if (other is null) return false;
        if (ReferenceEquals(this, other)) return true;
        return MainObjectFullId == other.MainObjectFullId;
    }

    public override bool Equals(object? obj)
    {
        if (obj is null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((MagicUrlHandlerBase)obj);
    }

    /// <summary>
    /// Matches Equals by hashing the same id.
    /// </summary>
    public override int GetHashCode() => MainObjectFullId.GetHashCode();

    /// <summary>
    /// Ok alone, Ok with a redirect target, or an error text, which always sets Ok to false.
    /// </summary>
    public class MagicUrlHandlerResult
    {
        public MagicUrlHandlerResult(bool ok) => Ok = ok;
        public MagicUrlHandlerResult(bool ok, string redirectTo)
        {
            Ok = ok;
            ReDirectTo = redirectTo;
        }

        public MagicUrlHandlerResult(string error)
        {
            Ok = false;
            ResultDescription = error;
        }

        public bool Ok { get; protected set; }
        public string? ResultDescription { get; protected set; }
        public string? ReDirectTo { get; protected set; }
    }
}
