/*
 * Decides whether a booking or ticket matches configured airline carriers, either by explicit
 * carrier codes or by carrier tag membership, checking marketing, operating or issuing carriers.
 * OnIsAcceptAsync and OnIsAcceptTktAsync gather flight segments (falling back to the booking
 * snapshot), narrow them by future departure and by a FlightSegmentsRestriction, then hand them to
 * CheckFlightSegmentsAsync. That method applies the SegmentCheck mode and calls
 * CheckFlightSegmentAsync per segment. Issuer and coupon checks run separately and can return
 * before or after the segment checks. OnCheckAsync validates the settings and DisplayName builds
 * the label from the same properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions;

/// <summary>
/// Condition to check for presence of flight segment with specified carrier code.
/// </summary>
[ConditionGroup(Group = "Itinerary (air)", Order = 1)]
public class CarrierCodeCondition : GdsBookingCondition
{
    /// <inheritdoc/>
    public CarrierCodeCondition()
        : base("Itinerary", false)
    {
    }

    /// <inheritdoc/>
    public override string Description => "Allows to check if the PNR contains a flight operated by the specified carrier (marketing or operating) or issuing carrier.";

    /// <summary>
    /// Carrier type to search: marketing, operating or issuer.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "CarrierCodeCondition_CarrierType")]
    [EnumDataType(typeof(CarrierCodeTypeEnum))]
    [UIHint("CarrierCodeTypeEnum")]
    [Similar] public CarrierCodeTypeEnum CarrierType { get; set; }

    /// <summary>
    /// Backing store for CarrierCodes, read directly by the matching code; an empty list means no
    /// explicit codes are configured.
    /// </summary>
    private readonly List<string> _carrierCodeList = [];

    /// <summary>
    /// Gets or sets the carrier code list. One or more separated by comma. Cannot be <see langword="null" /> or empty when <see cref="TagId" /> is <see langword="null" />.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "CarrierCodeCondition_CarrierCodes")]
    [Similar] [UIHint("CarrierCodes")]
    public string CarrierCodes
    {
        // Joins with ", " for display and returns null rather than an empty string when no codes
        // are held, so callers can tell "unset" apart.
        get => _carrierCodeList.Count > 0 ? string.Join(", ", _carrierCodeList) : null;
        set
        {
            // Clearing first makes each assignment replace the previous codes instead of appending
            // to them; a null or blank value therefore leaves the list empty.
            _carrierCodeList.Clear();

            if (!string.IsNullOrWhiteSpace(value))
            {
                // Codes are split with SplitToArray and stored as given, without changing their
                // case.
                string[] codes = value.SplitToArray();
                _carrierCodeList.AddRange(codes);
            }
        }
    }

    /// <summary>
    /// Identify how to check restrictions.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "CarrierCodeCondition_SegmentCheck")]
    [EnumDataType(typeof(SegmentCheckEnum))]
    [UIHint("SegmentCheckEnum")]
    [Similar] public SegmentCheckEnum SegmentCheck { get; set; }

    /// <summary>
    /// The carrier tag to search. When specified, the condition searches for flights on airlines tagged with this tag.
    /// </summary>
    [Similar] public int? TagId { get; set; }

    /// <summary>
    /// Whether to check future flight segments only.
    /// </summary>
    [Similar] public bool CheckFutureSegs { get; set; }

    /// <summary>
    /// Records the segments to history before any check, even when the list is empty. It then
    /// applies SegmentCheck: First and Last test one segment, All needs every segment to pass, and
    /// Middle trims the ends and falls through to the any-segment loop below. A null or empty list
    /// returns false.
    /// </summary>
    private async Task<bool> CheckFlightSegmentsAsync(DataContext context, List<IFlightSegment> segments, CancellationToken ct)
    {
        await HistoryItemCarrierCodeChecks.RecordAsync(context, this, segments, ct).ConfigureAwait(false);

        if (segments != null && segments.Count > 0)
        {
            // Logs every segment in readable form for debugging.
            Log.ForContext<CarrierCodeCondition>().Debug("CheckFlightSegments:\n{Segments}", string.Join("\n", segments.Select(x => x.ToHumanString(false))));

            switch (SegmentCheck)
            {
                case SegmentCheckEnum.First: return await CheckFlightSegmentAsync(context, segments.FirstOrDefault(), ct).ConfigureAwait(false);
                case SegmentCheckEnum.Last: return await CheckFlightSegmentAsync(context, segments.LastOrDefault(), ct).ConfigureAwait(false);
                // Middle removes the first and last entries from the caller's list in place. With
                // one segment nothing is left, so the loop below finds no match and the result is
                // false; with three segments only the second is tested.
                case SegmentCheckEnum.Middle:
                    segments.RemoveAt(0);
                    if (segments.Count > 0)
                        segments.RemoveAt(segments.Count - 1);
                    break;
                // All fails on the first segment that does not match and succeeds only if the loop
                // ends.
                case SegmentCheckEnum.All:
                    foreach (IFlightSegment segment in segments)
                    {
                        if (!await CheckFlightSegmentAsync(context, segment, ct).ConfigureAwait(false))
                            return false;
                    }

                    return true;
            }

            // Reached for Middle and for any SegmentCheck value not handled above; one matching
            // segment is enough.
            foreach (IFlightSegment segment in segments)
            {
                if (await CheckFlightSegmentAsync(context, segment, ct).ConfigureAwait(false))
                    return true;
            }

            return false;
        }

        return false;
    }

    /// <summary>
    /// Tests one segment against either the tag (when TagId is set) or the explicit code list. A
    /// null segment never matches.
    /// </summary>
    private async Task<bool> CheckFlightSegmentAsync(DataContext context, IFlightSegment flightSeg, CancellationToken ct)
    {
        if (flightSeg != null)
        {
            if (TagId != null)
            {
                string[] carrierCodes = null;

                // Builds the codes whose tags are looked up. The switch has no TicketIssuer case,
                // so carrierCodes stays null for it and the segment cannot match by tag.
                switch (CarrierType)
                {
                    case CarrierCodeTypeEnum.Any:
                        // Union drops duplicates: operating ["LH"] plus marketing "LH" gives
                        // ["LH"], so each carrier's tags are fetched once.
                        carrierCodes = (flightSeg.OperatedByCarrierCodes ?? []).Union([flightSeg.MarketingCarrierCode]).ToArray();
                        break;
                    case CarrierCodeTypeEnum.Marketing:
                        carrierCodes = [flightSeg.MarketingCarrierCode];
                        break;
                    case CarrierCodeTypeEnum.OperatedBy:
                        // With no operating codes recorded, the marketing carrier is treated as
                        // the operator.
                        carrierCodes = flightSeg.OperatedByCarrierCodes ?? [];
                        if (carrierCodes.Length == 0)
                            carrierCodes = [flightSeg.MarketingCarrierCode];
                        break;
                }

                if (carrierCodes != null)
                {
                    foreach (string code in carrierCodes)
                    {
                        // Tags are fetched per code; the first code carrying the wanted TagId
                        // makes the segment match.
                        EntityTag[] carrierTags = await Carrier.GetCarrierTagsAsync(context, code, ct).ConfigureAwait(false);

                        if (carrierTags is { Length: > 0 } && carrierTags.Any(x => x.TagId == TagId))
                            return true;
                    }
                }
            }
            else
            {
                // Any matches the marketing code case-insensitively, or any operating carrier via
                // IsOperatedByAnyOfCarrier.
                if (CarrierType == CarrierCodeTypeEnum.Any && (_carrierCodeList.Any(c => c.Equals(flightSeg.MarketingCarrierCode, StringComparison.OrdinalIgnoreCase)) || flightSeg.IsOperatedByAnyOfCarrier(_carrierCodeList)))
                    return true;

                // Marketing uses exact, case-sensitive equality with the stored codes.
                if (CarrierType == CarrierCodeTypeEnum.Marketing && _carrierCodeList.Any(c => c == flightSeg.MarketingCarrierCode))
                    return true;

                if (CarrierType == CarrierCodeTypeEnum.OperatedBy)
                {
                    // With no codes configured, OperatedBy means "operated by someone other than
                    // the marketing carrier": marketing "LH" with operating ["OS"] is true, while
                    // operating ["LH"] or none is false.
                    if (_carrierCodeList == null || _carrierCodeList.Count == 0)
                        return flightSeg.OperatedByCarrierCodes is { Length: > 0 } && flightSeg.OperatedByCarrierCodes.Any(x => x != flightSeg.MarketingCarrierCode);
                    // When the segment has no operating codes, the marketing carrier counts as the
                    // operator, so marketing "LH" matches a list containing "LH".
                    return flightSeg.IsOperatedByAnyOfCarrier(_carrierCodeList) || (flightSeg.OperatedByCarrierCodes is null or { Length: 0 } && _carrierCodeList.Any(x => x == flightSeg.MarketingCarrierCode));
                }
            }
        }

        return false;
    }

    /// <inheritdoc/>
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        if (book == null)
            throw new ArgumentNullException("book");

        // Segment-based carrier types check the itinerary first; for Any, a failed segment check
        // falls through to the issuer check below.
        if (CarrierType == CarrierCodeTypeEnum.Any || CarrierType == CarrierCodeTypeEnum.Marketing || CarrierType == CarrierCodeTypeEnum.OperatedBy)
        {
            // The snapshot segments are used only when the booking yields no segments or a null
            // collection; if both are missing the array is empty.
            IFlightSegment[] flightSegments = book.GetAllFlightSegments(context, false)?.ToArray();

            if ((flightSegments?.Length ?? 0) == 0)
                flightSegments = book.Snapshot?.Segments?.ToArray() ?? [];

            // Keeps only segments whose UTC departure is later than UnitTestHelpers.UtcNow.
            if (CheckFutureSegs)
                flightSegments = flightSegments.Where(x => x.GetDepartureDateTimeUtc(context) > UnitTestHelpers.UtcNow).ToArray();

            List<IFlightSegment> filteredSegments;

            // Only the first FlightSegmentsRestriction is applied. A new list is always built, so
            // the in-place trimming done for Middle does not touch flightSegments.
            if (restrictions == null || !restrictions.Any(x => x is FlightSegmentsRestriction))
                filteredSegments = [..flightSegments];
            else
                filteredSegments = restrictions.OfType<FlightSegmentsRestriction>().First().ApplyToFlightSegments(flightSegments).ToList();

            if (await CheckFlightSegmentsAsync(context, filteredSegments, ct).ConfigureAwait(false))
                return True;

            flightSegments = null;
            filteredSegments = null;
        }

        // Issuer check: with no issuing carrier codes the result is False regardless of other
        // settings.
        if (CarrierType == CarrierCodeTypeEnum.Any || CarrierType == CarrierCodeTypeEnum.TicketIssuer)
        {
            string[] xxIssuingCarrierCodes = book.GetIssuingCarrierCodes(context, false);

            Log.ForContext<CarrierCodeCondition>().Debug("Detected issuing carrier codes:{CarrierCodes}", string.Join(",", xxIssuingCarrierCodes));

            if (xxIssuingCarrierCodes.Length == 0)
                return False;

            // With a tag, All returns False at the first untagged issuer and True once every
            // issuer has been checked. Any other SegmentCheck returns True at the first tagged
            // issuer, so First, Last and Middle behave like Any here.
            if (TagId.HasValue)
            {
                foreach (string xxIssuingCarrierCode in xxIssuingCarrierCodes)
                {
                    EntityTag[] carrierTags = await Carrier.GetCarrierTagsAsync(context, xxIssuingCarrierCode, ct).ConfigureAwait(false);

                    if (carrierTags is { Length: > 0 } && carrierTags.Any(x => x.TagId == TagId))
                    {
                        if (SegmentCheck != SegmentCheckEnum.All)
                            return True;
                    }
                    else if (SegmentCheck == SegmentCheckEnum.All)
                        return False;
                }

                return SegmentCheck == SegmentCheckEnum.All ? True : False;
            }

            // Without a tag, All requires every issuing code to be in the list and any other mode
            // requires at least one. Comparison is exact, and an empty code list gives False.
            return SegmentCheck == SegmentCheckEnum.All ? TrueFalse(xxIssuingCarrierCodes.All(x => _carrierCodeList.Any(y => x == y))) : TrueFalse(xxIssuingCarrierCodes.Any(x => _carrierCodeList.Any(y => x == y)));
        }

        return False;
    }

    /// <inheritdoc />
    protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        // A ticket without coupons never matches, and the book null check is deferred until the
        // segment stage.
        if (tkt.Coupons.Count == 0)
            return False;

        // The ticket's own carrier code is treated as the issuer, matched either by tag or by
        // exact code.
        if (CarrierType == CarrierCodeTypeEnum.Any || CarrierType == CarrierCodeTypeEnum.TicketIssuer)
        {
            if (TagId != null)
            {
                EntityTag[] carrierTags = await Carrier.GetCarrierTagsAsync(context, tkt.CarrierCode, ct).ConfigureAwait(false);

                if (carrierTags is { Length: > 0 } && carrierTags.Any(x => x.TagId == TagId))
                    return True;
            }
            else if (_carrierCodeList.Any(x => x == tkt.CarrierCode))
                return True;
        }

        // Marketing is judged from coupon carrier codes. Middle skips the first and last coupon,
        // so tickets with one or two coupons have no middle codes and cannot match this way.
        if (CarrierType == CarrierCodeTypeEnum.Any || CarrierType == CarrierCodeTypeEnum.Marketing)
        {
            if (TagId != null)
            {
                string[] carrierCodes;

                switch (SegmentCheck)
                {
                    case SegmentCheckEnum.Any:
                        carrierCodes = tkt.Coupons.Select(cpn => cpn.CarrierCode).ToArray();
                        break;
                    case SegmentCheckEnum.First:
                        carrierCodes = [tkt.Coupons.First().CarrierCode];
                        break;
                    case SegmentCheckEnum.Last:
                        carrierCodes = [tkt.Coupons.Last().CarrierCode];
                        break;
                    case SegmentCheckEnum.Middle:
                        carrierCodes = tkt.Coupons.Skip(1).SkipLast(1).Select(x => x.CarrierCode).ToArray();
                        break;
                    case SegmentCheckEnum.All:
                        carrierCodes = tkt.Coupons.Select(cpn => cpn.CarrierCode).ToArray();
                        break;
                    default:
                        // A SegmentCheck value outside the five handled cases throws rather than
                        // matching nothing.
                        throw new ArgumentOutOfRangeException();
                }

                // Records that All found an untagged coupon, which blocks the True below; the
                // method then continues to the booking segment checks.
                bool takeit = false;

                foreach (string carrierCode in carrierCodes)
                {
                    EntityTag[] carrierTags = await Carrier.GetCarrierTagsAsync(context, carrierCode, ct).ConfigureAwait(false);

                    if (carrierTags is { Length: > 0 } && carrierTags.Any(x => x.TagId == TagId))
                    {
                        if (SegmentCheck != SegmentCheckEnum.All)
                            return True;
                    }
                    else if (SegmentCheck == SegmentCheckEnum.All)
                    {
                        takeit = true;
                        break;
                    }
                }

                // For All, reaching here without an untagged coupon means every coupon was tagged.
                // An empty coupon list cannot reach this point.
                if (SegmentCheck == SegmentCheckEnum.All && !takeit)
                    return True;
            }
            else
            {
                // Same SegmentCheck semantics with the explicit list; First and Last read the
                // first or last coupon, which exists because empty tickets returned earlier.
                switch (SegmentCheck)
                {
                    case SegmentCheckEnum.Any:
                        if (tkt.Coupons.Any(cpn => _carrierCodeList.Any(x => cpn.CarrierCode == x)))
                            return True;
                        break;
                    case SegmentCheckEnum.First:
                        if (_carrierCodeList.Any(x => tkt.Coupons.First().CarrierCode == x))
                            return True;
                        break;
                    case SegmentCheckEnum.Last:
                        if (_carrierCodeList.Any(x => tkt.Coupons.Last().CarrierCode == x))
                            return True;
                        break;
                    case SegmentCheckEnum.Middle:
                        if (tkt.Coupons.Skip(1).SkipLast(1).Any(cpn => _carrierCodeList.Any(x => cpn.CarrierCode == x)))
                            return True;
                        break;
                    case SegmentCheckEnum.All:
                        if (tkt.Coupons.All(cpn => _carrierCodeList.Any(x => cpn.CarrierCode == x)))
                            return True;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        // Falls back to booking segments for these carrier types, whatever the coupon checks above
        // decided short of True. Without a booking the result is False.
        if (CarrierType == CarrierCodeTypeEnum.Any || CarrierType == CarrierCodeTypeEnum.Marketing || CarrierType == CarrierCodeTypeEnum.OperatedBy)
        {
            if (book == null)
                return False;

            IFlightSegment[] flightSegments = book.GetAllFlightSegments(context, false)?.ToArray();

            if ((flightSegments?.Length ?? 0) == 0)
                flightSegments = book.Snapshot?.Segments?.ToArray() ?? [];

            // Keeps only the booking segments that correspond to one of this ticket's coupons, so
            // segments belonging to other tickets are ignored.
            flightSegments = flightSegments.Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();

            if (CheckFutureSegs)
                flightSegments = flightSegments.Where(x => x.GetDepartureDateTimeUtc(context) > UnitTestHelpers.UtcNow).ToArray();

            List<IFlightSegment> filteredSegments;

            // Same restriction handling as OnIsAcceptAsync: only the first
            // FlightSegmentsRestriction applies.
            if (restrictions == null || !restrictions.Any(x => x is FlightSegmentsRestriction))
                filteredSegments = [..flightSegments];
            else
                filteredSegments = restrictions.OfType<FlightSegmentsRestriction>().First().ApplyToFlightSegments(flightSegments).ToList();

            if (await CheckFlightSegmentsAsync(context, filteredSegments, ct).ConfigureAwait(false))
                return True;

            flightSegments = null;
            filteredSegments = null;
        }

        return False;
    }

    /// <inheritdoc />
    public override string DisplayName
    {
        get
        {
            // A tag takes precedence over codes in the label. An unknown tag id shows as "#"
            // followed by the id, for example "#12".
            if (TagId.HasValue)
            {
                Tag tag = DashboardSettings.CarrierTags?.Tags?.FirstOrDefault(x => x.Id == TagId);

                string carrierTypeName = CarrierType.ToHumanString();
                string segCheckName = SegmentCheck.ToHumanString().ToLowerInvariant();
                string tagName = tag?.Name ?? $"#{TagId}";

                return $"{carrierTypeName} {segCheckName} tagged as \"{tagName}\"";
            }

            // With no codes, OperatedBy describes the "operated by another carrier" check, and
            // every other type gets the generic title.
            if (_carrierCodeList.Count == 0)
                return CarrierType == CarrierCodeTypeEnum.OperatedBy ? string.Format(GlobalStrings.ConditionTitle_CarrierCode_HasOperatedBy, SegmentCheck == SegmentCheckEnum.All ? "all segments" : "at least one segment") : GlobalStrings.ConditionTitle_CarrierCode_Base;

            if (_carrierCodeList.Count == 1)
                return string.Format(GlobalStrings.ConditionTitle_CarrierCode_One, CarrierType.ToHumanString(), CarrierCodes);

            // Several codes are sorted before joining, so "LH, AF" is shown as "AF, LH" whatever
            // order they were entered in.
            string names = _carrierCodeList.OrderBy(n => n)
                .ToArray()
                .Aggregate((current, next) => current + ", " + next);

            return $"{CarrierType.ToHumanString()} is one of the following: {names} on {(SegmentCheck == SegmentCheckEnum.All ? "all segments" : "at least one segment")}";
        }
    }

    /// <inheritdoc />
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // Base validation runs first, and the checks below only add further errors.
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

        // With a tag set, the only validation is that the tag still exists in the carrier tag
        // settings; the code, issuer and reservation checks below are skipped.
        if (TagId != null)
        {
            Tag tag = DashboardSettings.CarrierTags?.Tags?.FirstOrDefault(x => x.Id == TagId);

            if (tag == null)
                Error.AddError($"Specified deleted tag #{TagId}.");

            return;
        }

        // OperatedBy may run without codes because the matching code gives an empty list its own
        // meaning.
        if (CarrierType != CarrierCodeTypeEnum.OperatedBy && _carrierCodeList.Count == 0)
            Error.AddError(GlobalStrings.ConditionError_CarrierCode_NotSpecified);

        // The issuer is matched as a set of codes, so only Any and All make sense for
        // TicketIssuer.
        if (CarrierType == CarrierCodeTypeEnum.TicketIssuer && SegmentCheck != SegmentCheckEnum.All && SegmentCheck != SegmentCheckEnum.Any)
            Error.AddError("Use \"For any of the segments\" or \"For all segments\" with \"Issuing carrier\".");

        // Flags OperatedBy for a check that has the PNR flag but not the OpenJaw flag.
        if (checkData.Has(SchemeCheckFlagEnum.Pnr) && !checkData.Has(SchemeCheckFlagEnum.OpenJaw) && CarrierType == CarrierCodeTypeEnum.OperatedBy)
            Error.AddError("Cannot check \"Operating carrier\" without reservation.");
    }

    /// <inheritdoc />
    public override bool HasProperties => true;

    /// <inheritdoc />
    public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
    {
        base.TraceCheck(context, traceCheckData, tracingStep);

        // Adds the segment cancellation trace for this condition's label, passing the single
        // listed status code.
        TraceCheckForSegmentCancellation(traceCheckData, Error, DisplayName, ["HK"]);
    }
}
