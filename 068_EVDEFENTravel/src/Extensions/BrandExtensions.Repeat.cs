/*
 * Finds the brand a GDS booking belongs to. It walks the enabled brands in their stored order and
 * returns the first whose sources match the booking's creation office, its home office or one of
 * its remarks. The two object-based entry points only pass a GdsBooking on to GetBrandForBooking
 * and otherwise return Brand.Empty.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Extensions;

public static class BrandExtensions
{
    public static async Task<Brand> GetBrandForBooking(DataContext context, GdsBooking booking, CancellationToken ct)
    {
        var pcc = booking.CreationPcc;
        // A blank HomePCC falls back to the creation PCC, so Authorizing brands can still match a
        // booking without a home office.
        var homepcc = string.IsNullOrWhiteSpace(booking.HomePCC) ? booking.CreationPcc : booking.HomePCC;
        var remarks = booking.AllRemarks ?? Array.Empty<DataFabric.Gds.GdsRemark>();
        
        // The first matching brand wins, so a brand earlier in this order beats any later one that
        // also matches.
        var brands = await Brand.GetAllEnabledAndOrderedAsync(context, ct).ConfigureAwait(false);
        foreach (var brand in brands)
        {
            if (brand.SourceType == Brand.BrandSourceTypeEnum.Sign && brand.Sources?.Any(source => source.Equals(pcc, StringComparison.OrdinalIgnoreCase)) == true)
            {
                return brand;
            }
            
            if (brand.SourceType == Brand.BrandSourceTypeEnum.Authorizing && brand.Sources?.Any(source => source.Equals(homepcc, StringComparison.OrdinalIgnoreCase)) == true)
            {
                return brand;
            }

            // Each source becomes a case-insensitive regex: it is used as written when IsRegEx is
            // set, or converted from a wildcard pattern otherwise. A brand with null or empty
            // Sources fails this test.
            if (brand.SourceType == Brand.BrandSourceTypeEnum.Remark &&
                brand.Sources?.Select(source => new Regex(brand.IsRegEx ? source : RegexHelper.WildcardToRegexPattern(source), RegexOptions.IgnoreCase))
                    .ToArray() is { } regexes && regexes.Any() == true)
            {
                var res = remarks.Where(x => regexes.Any(regex => regex.IsMatch(x.Text)));
                if (res?.Any() == true)
                    return brand;
            }
        }

        // Reached when no brand matches, including when no brands are enabled.
        return Brand.Empty;
    }
    
    public static async Task<Brand> GetBrandForGdsObjects(DataContext context, object[] data, CancellationToken ct)
    {
        if (data == null || data.Any() != true)
            return Brand.Empty;
        
        // Only the first booking in the array counts; objects of other types are ignored.
        var book = data.OfType<GdsBooking>().FirstOrDefault();
        if (book != null)
            return await GetBrandForBooking(context, book, ct);

        return Brand.Empty;
    }
    
    public static Task<Brand> GetBrandForGdsObject(DataContext context, GdsPersistentObject gdsObj, CancellationToken ct) =>
        gdsObj switch
        {
            GdsBooking book => GetBrandForBooking(context, book, ct),
            _ => Task.FromResult(Brand.Empty),
        };
}
