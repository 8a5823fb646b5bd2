/*
 * Checks MagicUrl records that carry a handler: loads one by a GUID string and checks its type,
 * unwraps its Data as a MagicUrlHandlerBase, and tests it for expiry and recent use. The other
 * methods use the MagicUrl without a null check, so they are given the record that
 * GetMagicUrlWithHandlerAsync returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.MagicUrl;
using BelbeRix;


namespace EVDEFEN.Web.Services.MagicUrls
{
  public static class MagicUrlService
  {
    public const string DefaultBackgroundColor = "#e5e5e6";


    public static Boolean IsMagicUrlWithHandlerExpired(MagicUrl magicUrl) =>
      magicUrl.ExpireDate < DateTime.UtcNow;


    public static async Task<Boolean> IsMagicUrlWithHandlerUsedAsync(DataContext context, MagicUrl magicUrl, CancellationToken ct)
    {
      // With no ContextId, only this record is checked. Otherwise every MagicUrl that shares the
      // ContextId is searched, and the whole group counts as used if any one of them is.
      if (String.IsNullOrWhiteSpace(magicUrl.ContextId))
        return IsMagicUrlUsed(magicUrl);

      var p = new BackendParameter(nameof(magicUrl.ContextId), magicUrl.ContextId);
      var mus = await ObjectFabric.SearchObjectsAsync<MagicUrl>(new List<BackendParameter> {p}, context, false, ct).ConfigureAwait(false) ?? new ();

      return mus.Any(n => IsMagicUrlUsed(n));
    }


    /// <summary>
    /// A MagicUrl counts as used when it is disabled or was last used less than five minutes ago.
    /// For example, a last use 3 minutes ago gives true, and 6 minutes ago gives false unless it is
    /// disabled.
    /// </summary>
    private static Boolean IsMagicUrlUsed(MagicUrl magicUrl) =>
      !magicUrl.IsEnabled || (magicUrl.LastUsedDate.HasValue && (DateTime.UtcNow - magicUrl.LastUsedDate.Value).TotalMinutes < 5);


    public static async Task<MagicUrl> GetMagicUrlWithHandlerAsync(String magicGuid, DataContext context, CancellationToken ct)
    {
      // An empty or non-GUID string raises ArgumentException before any lookup.
      if (magicGuid.IsEmpty() || !Guid.TryParse(magicGuid, out var magicGuidValue))
        throw new ArgumentException(nameof(magicGuid));

      var magicUrl = await MagicUrl.GetMagicUrlByGuidAsync(context, magicGuidValue, ct).ConfigureAwait(false);
      if (magicUrl == null)
        throw new Exception($"Unable to get \"{magicGuid}\" MagicUrl.");

      if (magicUrl.MagicUrlType != MagicUrlTypeEnum.MagicUrlWithHandler)
        throw new Exception($"MagicUrl has incorrect type \"{magicUrl.MagicUrlType}\" (${MagicUrlTypeEnum.MagicUrlWithHandler} is expected).");

      return magicUrl;
    }


    public static MagicUrlHandlerBase GetMagicUrlHandler(MagicUrl magicUrl)
    {
      if (magicUrl.Data == null)
        throw new Exception("MagicUrl has empty data.");

      var handler = magicUrl.Data as MagicUrlHandlerBase;
      if (handler == null)
        throw new Exception($"MagicUrl data has incorrect type \"{magicUrl.Data.GetType().Name}\" (${typeof(MagicUrlHandlerBase).Name} is expected).");

      return handler;
    }
  }
}
