/*
 * Persists the link between a carrier's fare basis code and its brand data (brand code, tier, name
 * and Sabre program fields) for an origin and destination country pair. The four key columns form
 * the composite identity: Id joins them with dashes, and GetSelectParameters passes them to the
 * backend. UpdateAsync merges the instance with the stored record before saving it.
 * FindCachedAsync returns only records saved on the current back-office day; for a fare component
 * it can also search the reversed country pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// This class aggregates semantic of fare basis and brand.<br/>
/// </summary>
[DataContract, DbBackendTable("FareBasisBrand")]
public class GdsFareBasisBrand : GdsPersistentObject
{

    /// <summary>
    /// Sets no fields; every property keeps its default.
    /// </summary>
    public GdsFareBasisBrand(bool editMode) : base(editMode)
    {

    }

    /// <summary>
    /// Chains to the nine-argument constructor, which sets the key, brand and GDS fields, and then
    /// adds the four Sabre program fields.
    /// </summary>
    [JsonConstructor]
    public GdsFareBasisBrand(string? carrierCode, string? code, string? originCountryCode,
    string? destinationCountryCode, FareTypeEnum fareType, string? brandCode,
    int brandTierLevel, string? brandName,
    string? sabreProgramCode, string? sabreProgramId, string? sabreProgramName, string? sabreSystemCode,
    GdsEnum gds) : this(carrierCode, code, originCountryCode, destinationCountryCode, fareType,
    brandCode, brandTierLevel, brandName, gds)
    {
        SabreProgramCode = sabreProgramCode;
        SabreProgramId = sabreProgramId;
        SabreProgramName = sabreProgramName;
        SabreSystemCode = sabreSystemCode;
    }

    /// <summary>
    /// Starts in edit mode and records the supplying GDS as LastGdsSource.
    /// </summary>
    public GdsFareBasisBrand(string? carrierCode, string? code, string? originCountryCode,
    string? destinationCountryCode, FareTypeEnum fareType, string? brandCode,
    int brandTierLevel, string? brandName,
    GdsEnum gds) : base(true)
    {
        CarrierCode = carrierCode;
        Code = code;
        OriginCountryCode = originCountryCode;
        DestinationCountryCode = destinationCountryCode;
        FareType = fareType;
        BrandCode = brandCode;
        BrandTierLevel = brandTierLevel;
        BrandName = brandName;
        LastGdsSource = gds;
}

    [IgnoreDataMember]
    public override string Id
    {
        // Rebuilt on every read from the four key properties, so it always reflects their current
        // values.
        get => MakeId(CarrierCode, Code, OriginCountryCode, DestinationCountryCode);
        protected set
        {
            // The value is parsed only when it splits into exactly four pieces; otherwise it is
            // ignored. A dash inside any part produces more pieces, so such an Id leaves the
            // properties unchanged.
            string[]? parts = value?.Split('-');
            if (parts?.Length == 4)
            {
                CarrierCode = parts[0];
                Code = parts[1];
                OriginCountryCode = parts[2];
                DestinationCountryCode = parts[3];
            }
        }
    }

    private static string MakeId(string? carrierCode, string? code, string? originCountry, string? destinationCountry)
    {
        // Null parts become empty text. For example, carrier "XX", code "ABC1" and no countries
        // give "XX-ABC1--".
        return $"{carrierCode}-{code}-{originCountry}-{destinationCountry}";
    }

    public override List<BackendParameter>? GetSelectParameters(string tableName)
    {
        // These are the same four columns marked IsKey below, so the lookup targets one record.
        return [
            new BackendParameter("Carrier", CarrierCode),
            new BackendParameter("Code", Code),
            new BackendParameter("OriginCountry", OriginCountryCode),
            new BackendParameter("DestinationCountry", DestinationCountryCode)
        ];
    }

    /// <summary>
    /// IATA/SITA code of carrier, typically 2 chars only consisting of letters.<br/>
    /// </summary>
    [DataMember, DbBackendColumn("Carrier", IsKey = true, MaxLength = 2, FixedLength = true, IsCaseSensitive = false, Order = 1)]
    public string? CarrierCode { get; set; }
    [DataMember, DbBackendColumn("Code", IsKey = true, MaxLength = 20, IsCaseSensitive = false, Order = 2)]
    public string? Code { get; set; }
    [DataMember, DbBackendColumn("OriginCountry", IsKey = true, MaxLength = 3, FixedLength = true, IsNullable = false, Order = 10)]
    public string? OriginCountryCode { get; set; }
    [DataMember, DbBackendColumn("DestinationCountry", IsKey = true, MaxLength = 3, FixedLength = true, IsNullable = false, Order = 11)]
    public string? DestinationCountryCode { get; set; }
    /// <summary>
    /// Stored as the enum name text rather than its number.
    /// </summary>
    [DataMember, DbBackendColumn("FareType", MaxLength = 20,
    ConvertTo = typeof(string), Order = 12)]
    public FareTypeEnum FareType { get; set; }
    [DataMember, DbBackendColumn("BrandCode", MaxLength = 20, Order = 20)]
    public string? BrandCode { get; set; }
    [DataMember, DbBackendColumn("BrandTier", Order = 21)]
    public int BrandTierLevel { get; set; }
    [DataMember, DbBackendColumn("BrandName", MaxLength = 80, Order = 22)]
    public string? BrandName { get; set; }
    /// <summary>
    /// "three letter code assigned by Sabre to identify the program with which the fare is associated"
    /// usually the same as <see cref="BrandCode"/>
    /// </summary>
    [DataMember, DbBackendColumn("SabreProgramCode", MaxLength = 20, Order = 23)]
    public string? SabreProgramCode { get; set; }
    /// <summary>
    /// This is a '2-digit' _numerical_ value & not a boolean
    /// </summary>
    [DataMember, DbBackendColumn("SabreProgramId", MaxLength = 10, Order = 24)]
    public string? SabreProgramId { get; set; }
    [DataMember, DbBackendColumn("SabreProgramName", MaxLength = 80, Order = 25)]
    public string? SabreProgramName { get; set; }
    /// <summary>
    /// "alpha characters identifying 3 different airline partners"
    /// usually the same as <see cref="CarrierCode"/>
    /// </summary>
    [DataMember, DbBackendColumn("SabreSystemCode", MaxLength = 10, Order = 26)]
    public string? SabreSystemCode { get; set; }
    [DataMember, DbBackendColumn("LastGdsSource", ConvertTo = typeof(string), MaxLength = 20, Order = 30)]
    public GdsEnum? LastGdsSource { get; set; }

    /// <summary>
    /// Produces two lines. The first holds the code, the carrier and the last save time in UK "G"
    /// format. The second holds the brand details, for example "Brand 'Light' with code: LT tier
    /// level: 1"; a blank name gives just "Brand code: LT".
    /// </summary>
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append(Code);
        builder.Append(" for carrier ");
        builder.Append(CarrierCode);
        builder.Append(" saved ");
        builder.Append(LastSave.ToString("G", CultureDomain.UnitedKingdomCultureInfo));
        builder.AppendLine(" UTC.");
        if (!string.IsNullOrWhiteSpace(BrandName))
            builder.AppendFormat("Brand '{0}' with", BrandName);
        else
            builder.Append("Brand");
        if (!string.IsNullOrWhiteSpace(BrandCode))
            builder.AppendFormat(" code: {0}", BrandCode);
        if (BrandTierLevel > 0)
            builder.AppendFormat(" tier level: {0}", BrandTierLevel);
        return builder.ToString();
    }

    /// <summary>
    /// Fills gaps in this instance from the stored record with the same Id, sets LastGdsSource, and
    /// saves through the caller's context. The read uses a separate context with short-term caching
    /// that skips editable copies.
    /// </summary>
    public async Task<bool> UpdateAsync(DataContext context, GdsEnum gds, CancellationToken ct)
    {
        //Get cached value
        await using (DataContext readContext = new DataContext(context, false)
        {
            CacheUse = CacheUseHint.ShortTerm | CacheUseHint.SkipEditable
        })
        {
            GdsFareBasisBrand? exists = await ObjectFabric.GetObjectAsync<GdsFareBasisBrand>(Id, readContext, false, ct)
            .ConfigureAwait(false);
            if (exists != null)
            {
                // An unknown fare type inherits the stored one.
                if (FareType == FareTypeEnum.Unknown)
                    FareType = exists.FareType;
                // Brand fields are merged only when this instance carries a brand code or a
                // positive tier. Otherwise it is saved without values taken from the stored brand
                // data.
                if (!string.IsNullOrWhiteSpace(BrandCode) || BrandTierLevel > 0)
                {
                    // Non-Sabre sources do not supply Sabre program fields, so existing values are
                    // kept rather than blanked.
                    if (gds != GdsEnum.Sabre)
                    {
                        if (string.IsNullOrWhiteSpace(SabreProgramCode))
                            SabreProgramCode = exists.SabreProgramCode;
                        if (string.IsNullOrWhiteSpace(SabreProgramId))
                            SabreProgramId = exists.SabreProgramId;
                        if (string.IsNullOrWhiteSpace(SabreProgramName))
                            SabreProgramName = exists.SabreProgramName;
                        if (string.IsNullOrWhiteSpace(SabreSystemCode))
                            SabreSystemCode = exists.SabreSystemCode;
                    }
                    // Mirrors UseBrandIdentityType. Amadeus and Travelport supply the tier, so a
                    // missing brand code is taken from storage; other GDSs supply the code, so a
                    // tier of zero or less is taken from storage.
                    if (gds == GdsEnum.Amadeus || gds == GdsEnum.Travelport)
                    {
                        if (string.IsNullOrWhiteSpace(BrandCode))
                            BrandCode = exists.BrandCode;
                    }
                    else
                    {
                        if (BrandTierLevel <= 0)
                            BrandTierLevel = exists.BrandTierLevel;
                    }
                    // A non-blank stored brand name replaces the incoming one.
                    if (!string.IsNullOrWhiteSpace(exists.BrandName))
                        BrandName = exists.BrandName;
                }
            }
        }
        // Set after the merge, so the saved record names the GDS of this update.
        LastGdsSource = gds;
        return await SaveAsync(context, false, ct).ConfigureAwait(false);
    }

    public static BrandIdentityTypeEnum UseBrandIdentityType(GdsEnum gds)
    {
        if (gds == GdsEnum.Amadeus || gds == GdsEnum.Travelport)
            return BrandIdentityTypeEnum.BrandTier;
        else
            return BrandIdentityTypeEnum.BrandCode;
    }

    /// <summary>
    /// Returns the brand code for code-based GDSs, otherwise the tier as text. A tier of zero gives
    /// empty text and a negative tier gives null.
    /// </summary>
    public string GetBrandCodeForGds(GdsEnum gds)
    {
        if (UseBrandIdentityType(gds) == BrandIdentityTypeEnum.BrandCode)
            return BrandCode ?? string.Empty;
        else if (BrandTierLevel > 0)
            return BrandTierLevel.ToString();
        else
            return BrandTierLevel == 0 ? string.Empty : null!;
    }

    /// <summary>
    /// Searches by carrier and country pair, bypassing the memory cache, then keeps only records
    /// whose LastSave falls on today's back-office date. For example, a record saved on the
    /// previous back-office day is excluded. A null search result yields null.
    /// </summary>
    public static async Task<GdsFareBasisBrand[]?> FindCachedAsync(DataContext context,
    string? carrier, string? originCountry, string? destinationCountry,
    CancellationToken ct)
    {
        // The caller's cache flags are restored in finally, even after an exception or
        // cancellation.
        CacheUseHint oldFlags = context.CacheUse;
        try
        {
            context.CacheUse = CacheUseHint.SkipMemory;
            List<BackendParameter> searchParameters = [
                new BackendParameter("Carrier", carrier),
                new BackendParameter("OriginCountry", originCountry),
                new BackendParameter("DestinationCountry", destinationCountry)
            ];
            // Computed once so every record is compared against the same day.
            DateTime backOfficeDate = DateTimeExtender.ToBackOfficeTime(DateTime.UtcNow).Date;
            var results = await ObjectFabric.SearchObjectsAsync<GdsFareBasisBrand>(searchParameters, context, false, ct)
            .ConfigureAwait(false);
            return results?.Where(x => DateTimeExtender.ToBackOfficeTime(x.LastSave).Date == backOfficeDate).ToArray();
        }
        finally
        {
            context.CacheUse = oldFlags;
        }
    }

    public static async Task<GdsFareBasisBrand[]?> FindCachedAsync(DataContext context,
    GdsFareComponent component, CancellationToken ct)
    {
        // For a reverse-direction component the locations are swapped, so origin and destination
        // follow the direction of the fare.
        string? origin = component.Direction == GdsFareComponent.DirectionEnum.Reverse ? component.ToLocation : component.FromLocation;
        string? destination = component.Direction == GdsFareComponent.DirectionEnum.Reverse ? component.FromLocation : component.ToLocation;
        string? originCountry = (await Place.FindOrCreatePlaceByIataCodeAsync(origin, 'C',
        context, ct)
        .ConfigureAwait(false))?.CountryCode;
        string? destinationCountry = (await Place.FindOrCreatePlaceByIataCodeAsync(destination, 'C',
        context, ct)
        .ConfigureAwait(false))?.CountryCode;
        // A null result is treated as empty so the match check and the concatenation below need no
        // null handling.
        GdsFareBasisBrand[] brands = await FindCachedAsync(context, component.GoverningCarrier,
        originCountry, destinationCountry,
        ct)
        .ConfigureAwait(false) ?? [];
        if (brands.Any(x => x.Code == component.FareBasisCode))
            //NOT optimal, but most likely (there may be odd cases)
            return brands;
        GdsFareBasisBrand[] reverseBrands = await FindCachedAsync(context, component.GoverningCarrier,
        destinationCountry, originCountry,
        ct)
        .ConfigureAwait(false) ?? [];
        // Reached when no forward record has the component's fare basis code. The result combines
        // the forward pair with the reversed country pair, and either part may be empty.
        return brands.Concat(reverseBrands).ToArray();
    }
}
