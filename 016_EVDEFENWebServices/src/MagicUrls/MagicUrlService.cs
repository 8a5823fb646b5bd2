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
    /// <summary>
    /// The MagicUrl service.
    /// </summary>
    public static class MagicUrlService
    {
        /// <summary>
        /// The default background color.
        /// </summary>
        public const string DefaultBackgroundColor = "#e5e5e6";

        /// <summary>
        /// Determines whether the MagicUrl with PaymentMagicUrlHandler has expired.
        /// </summary>
        /// <param name="magicUrl">The MagicUrl.</param>
        public static bool IsMagicUrlWithHandlerExpired(MagicUrl magicUrl) => magicUrl.ExpireDate < DateTime.UtcNow;

        /// <summary>
        /// Determines whether the MagicUrl with PaymentMagicUrlHandler is used.
        /// </summary>
        /// <param name="context">The DataContext.</param>
        /// <param name="magicUrl">The MagicUrl.</param>
        /// <param name="ct">The on cancellation trigger.</param>
        /// <exception cref="OperationCanceledException"></exception>
        /// <exception cref="Exception"></exception>
        /// <exception cref="BackendException"></exception>
        public static async Task<bool> IsMagicUrlWithHandlerUsedAsync(DataContext context, MagicUrl magicUrl,
        CancellationToken ct)
        {
            // Without a ContextId, only this record is judged. With one, every record sharing the
            // ContextId is searched, and the URL counts as used if any of them is used.
            if (string.IsNullOrWhiteSpace(magicUrl.ContextId)) return IsMagicUrlUsed(magicUrl);

            //find last invokation of magic url. Used only for versions that didn't use disable property.
            var search = new List<BackendParameter>()
            {
                new BackendParameter("ContextId", magicUrl.ContextId, BackendParameterCompareEnum.EXACT),
            };

            // A null search result is treated as an empty list, which yields false.
            var mus = await ObjectFabric.SearchObjectsAsync<MagicUrl>(search, context, false, ct).ConfigureAwait(false) ?? new List<MagicUrl>();

            return mus.Any(IsMagicUrlUsed);
        }

        /// <summary>
        /// A URL counts as used when it is disabled, or when it was last used less than five
        /// minutes ago; &amp;&amp; binds tighter than ||. For example, a URL last used at 12:00 UTC
        /// gives true at 12:04 and false at 12:05, since exactly 5 minutes is not below 5.
        /// LastUsedDate must be in UTC because it is compared with DateTime.UtcNow.
        /// </summary>
        private static bool IsMagicUrlUsed(MagicUrl magicUrl)
        {
            // Backward compatibility with data model when users could use PaymentForm multiple times

            return !magicUrl.IsEnabled || magicUrl.LastUsedDate is not null && (DateTime.UtcNow - magicUrl.LastUsedDate.Value).TotalMinutes < 5;
        }

        /// <summary>
        /// Gets the MagicUrl with handler.
        /// </summary>
        /// <param name="magicGuid">The MagicUrl guid.</param>
        /// <param name="context">The data context.</param>
        /// <param name="ct">The on cancellation trigger.</param>
        /// <exception cref="OperationCanceledException"></exception>
        /// <exception cref="Exception"></exception>
        /// <exception cref="BackendException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public static async Task<MagicUrl> GetMagicUrlWithHandlerAsync(
            string magicGuid,
            DataContext context,
            CancellationToken ct)
        {
            // The emptiness check runs before parsing. Any value that is not a GUID is rejected
            // with ArgumentException.
            if (magicGuid.IsEmpty() || !Guid.TryParse(magicGuid, out var magicGuidValue))
            {
                throw new ArgumentException(nameof(magicGuid));
            }

            var magicUrl = await MagicUrl.GetMagicUrlByGuidAsync(context, magicGuidValue, ct)
                .ConfigureAwait(false);
            // A missing record raises a plain Exception rather than ArgumentException, so callers
            // can tell a malformed GUID from an unknown one.
            if (magicUrl is null)
            {
                throw new Exception($"Unable to get \"{magicGuid}\" MagicUrl.");
            }

            // Only PaymentForm links are accepted. Any other type throws even though the record
            // exists.
            if (magicUrl.MagicUrlType != MagicUrlTypeEnum.PaymentForm)
            {
                throw new Exception($"MagicUrl has incorrect type \"{magicUrl.MagicUrlType}\" (${MagicUrlTypeEnum.PaymentForm} is expected).");
            }

            return magicUrl;
        }

        /// <summary>
        /// Gets the MagicUrl handler.
        /// </summary>
        /// <param name="magicUrl">The MagicUrl.</param>
        /// <exception cref="Exception"></exception>
        public static MagicUrlHandlerBase GetMagicUrlHandler(MagicUrl magicUrl)
        {
            if (magicUrl.Data is not MagicUrlHandlerBase mh)
                {
                // Null data also fails the type pattern, so it is separated out here before
                // GetType is called. GetType would otherwise throw NullReferenceException on null
                // data.
                if (magicUrl.Data is null)
                {
                    throw new Exception("MagicUrl has empty data.");
                }

                throw new Exception(
                    $"MagicUrl data has incorrect type \"{magicUrl.Data.GetType().Name}\" (${nameof(MagicUrlHandlerBase)} is expected).");
            }

            return mh;
        }
    }
}
