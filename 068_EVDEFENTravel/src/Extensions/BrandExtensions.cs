/*
 * Chooses the brand for a GDS booking by walking the enabled brands in priority order and
 * returning the first brand whose sources match the booking. Depending on the brand's source type,
 * the sources are compared with the creation PCC, the home PCC, any remark text or any accounting
 * remark data. When nothing matches, Brand.Empty is returned. The two GdsObject methods forward
 * only a booking to this lookup and return Brand.Empty for anything else.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Extensions
{
    public static class BrandExtensions
    {
        /// <summary>
        /// Returns brand for the booking by its creation PCC, home PCC or remarks. If no brand matches, returns the empty brand.
        /// </summary>
        public static async Task<Brand> GetBrandForBooking(DataContext context, GdsBooking booking, CancellationToken ct)
        {
            var pcc = booking.CreationPcc;
            // An empty or whitespace home PCC falls back to the creation PCC, so HomePcc brands
            // can still match a booking that carries only one PCC.
            var homepcc = string.IsNullOrWhiteSpace(booking.HomePCC) ? booking.CreationPcc : booking.HomePCC;
            // Null remark collections become empty arrays, so the remark matching below finds no
            // match instead of throwing.
            var remarks = booking.AllRemarks ?? Array.Empty<GdsRemark>();
            var accountingremarks = booking.AccountingRemarks ?? Array.Empty<GdsAccountingRemark>();

            //Sorted by Priority to take into account the brand ordering
            var brands = await Brand.GetAllEnabledAndOrderedAsync(context, ct).ConfigureAwait(false);

            // The first matching brand returns at once, so when two brands would match, the one
            // earlier in priority order wins.
            foreach (var brand in brands)
            {
                // Null Sources makes the ?. chain yield null, which is not == true, so that brand
                // is skipped; PCCs compare case-insensitively, so "abc1" matches "ABC1".
                if (brand.SourceType == Brand.BrandSourceTypeEnum.Pcc && brand.Sources?.Any(source => source.Equals(pcc, StringComparison.OrdinalIgnoreCase)) == true)
                {
                    return brand;
                }

                if (brand.SourceType == Brand.BrandSourceTypeEnum.HomePcc && brand.Sources?.Any(source => source.Equals(homepcc, StringComparison.OrdinalIgnoreCase)) == true)
                {
                    return brand;
                }

                if (brand.SourceType is Brand.BrandSourceTypeEnum.RemarkPhrase or Brand.BrandSourceTypeEnum.AccountingRemark)
                {
                    // Each source becomes a case-insensitive regex, used as written when IsRegEx
                    // is set and passed through WildcardToRegexPattern otherwise; null Sources
                    // fails the pattern test and skips the brand.
                    if (brand.Sources?.Select(source => new Regex(brand.IsRegEx ? source : source.WildcardToRegexPattern(), RegexOptions.IgnoreCase)).ToArray() is Regex[] regexes)
                    {
                        if (brand.SourceType is Brand.BrandSourceTypeEnum.RemarkPhrase && regexes is { } && regexes.Any())
                        {
                            var res = remarks.Where(x => regexes.Any(regex => regex.IsMatch(x.Text)));
                            if (res?.Any() == true) return brand;
                        }

                        if (brand.SourceType is Brand.BrandSourceTypeEnum.AccountingRemark && regexes is { } && regexes.Any())
                        {
                            var res = accountingremarks.Where(x => regexes.Any(regex => regex.IsMatch(x.Data)));

                            if (res?.Any() == true) return brand;
                        }
                    }
                }
            }

            return Brand.Empty;
        }

        public static async Task<Brand> GetBrandForGdsObjects(DataContext context, object[] data, CancellationToken ct)
        {
            // Only the first GdsBooking in the array is used; every other object is ignored.
            if (data is null || !data.Any()) return Brand.Empty;
            var book = data.OfType<GdsBooking>().FirstOrDefault();
            if (book is not null) return await GetBrandForBooking(context, book, ct);
            return Brand.Empty;
        }

        public static Task<Brand> GetBrandForGdsObject(DataContext context, GdsPersistentObject gdsObj, CancellationToken ct)
        {
            if (gdsObj is GdsBooking book1) return GetBrandForBooking(context, book1, ct);

            return Task.FromResult(Brand.Empty);
        }
    }
}
