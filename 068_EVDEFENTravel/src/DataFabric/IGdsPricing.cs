/*
 * Contracts for a GDS pricing request and its results. IGdsPricingModifiers holds passenger types
 * and fare modifiers such as corporate and tour codes and markup. IGdsPricingParameters adds
 * segments, currency, payment and fare-restriction switches. IGdsPricing builds on both and adds
 * identity, results, lowest-result storage and custom markers, so it can be passed wherever either
 * of the others is expected.
 */
using System.Threading;
using System.Threading.Tasks;
using VCard;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

public interface IGdsPricing : IGdsPricingParameters, IGdsPricingModifiers
{
    public long Index { get; }

    public long PricingSolutionId { get; }

    /// <summary>
    /// Nullable, so an unset creation time is null rather than DateTime.MinValue.
    /// </summary>
    public System.DateTime? Created { get; }
    public string PCC { get; }

    public string PaxesString { get; }

    public string PricingHash { get; }

    public bool HasEnforcedFarebasises { get; }

    public GdsEvaluation[] GetLastPricingResults(DataContext context, bool dropCache = false);
    /// <summary>
    /// The CancellationToken comes before dropCache because C# requires optional parameters to be
    /// last.
    /// </summary>
    public Task<GdsEvaluation[]> GetLastPricingResultsAsync(DataContext context, CancellationToken ct, bool dropCache = false);

    public GdsStoredPqBase[] GetActuals(DataContext context, GdsBooking book, bool reread = false);

    public bool IsForAllSegments(DataContext context, GdsBooking book);
    public bool IsForAllPaxes(DataContext context, GdsBooking book);
    public string ToString(DataContext context, GdsBooking book);

    public void SetLowestResult(GdsPricingResult priceResult);
    public GdsPricingResult GetLowestResult(DataContext context);

    public string[] CustomMarkers { get; }
    public CommandParserBase.PaxTypeCount AccompaniedBy { get; }

    public string[] PaxIndexes { get; }

    public bool HasCustomMarker(string marker);
    public void AddCustomMarker(string marker);
    public void RemoveCustomMarker(string marker);
    /// <summary>
    /// Both codes are nullable, so null means "not given". JourneyCodeEnum starts at 1, so even a
    /// non-null default of 0 matches none of its members.
    /// </summary>
    public HemisphereCodeEnum? HemisphereCode { get; }
    public JourneyCodeEnum? JourneyCode { get; }
    public string EndoAddition { get; }
    public string EndoOverride { get; }
}

public interface IGdsPricingModifiers
{
    public GdsPricingPaxType[] Paxes { get; }
    public bool ItModifier { get; }
    public bool RoundTheWorld { get; }

    public string[] CorporateCodes { get; }
    public bool ForceCorporateCodesUse { get; }
    public string TourCode { get; }
    public string TourCodeType { get; }
    public string ForcedTourCode { get; }
    /// <summary>
    /// Nullable, so null is distinct from a limit of zero percent.
    /// </summary>
    public decimal? MaxPenaltyPercents { get; }
    public MoneyValue Markup { get; }
    public string MarkupTicketDesignator { get; }
}

public interface IGdsPricingParameters : IGdsPricingModifiers
{
    public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; }
    public string Currency { get; }
    public FareTypeEnum FareType { get; }
    public string Commission { get; }
    public string EnforcedCarrier { get; }
    public CardBase Card { get; }
    public string PlainFOP { get; }
    public string BrandCode { get; }

    public string[] AccountCodes { get; }
    public bool ForceAccountCodesUse { get; }

    /// <summary>
    /// Declared without the public modifier, but interface members are public by default, so it is
    /// as visible as its neighbours.
    /// </summary>
    string PointOfSale { get; }

    public string[] DiscountCodes { get; }
    public bool ForcePaxType { get; }
    public string[] TaxExempts { get; }

    public bool ProhibitUnbundledFareTypes { get; }

    public bool ProhibitNoBaggageFareTypes { get; }

    public bool ProhibitNonRefundableFareTypes { get; }
    public bool ProhibitNonChangeableFareTypes { get; }
    public ProhibitFarePenaltyDescriptor ProhibitFarePenalty { get; }
    /// <summary>
    /// Nullable, so null is distinct from a minimum of zero.
    /// </summary>
    public int? MinimalBaggage { get; }

    public bool ProhibitRestrictedFares { get; }
}
