/*
 * Condition that is true when at least one passenger who is a person lacks the travel document
 * information that some requirement demands. The required level is either the fixed CheckLevel or,
 * with UseCarriersAndCountries, the union of flags demanded by the booking's issuing carriers and
 * by the arrival countries of border-crossing segments. Each contributing source, and the
 * passengers found lacking, are recorded to history.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "PnrProperties", Order = 3)]
public class SfAndApisCheck : GdsBookingCondition
{
    /// <summary>
    /// By default the requirement comes from carriers and countries, and CheckLevel starts at
    /// Nothing.
    /// </summary>
    public SfAndApisCheck() : base("PnrProperties", true)
    {
        UseCarriersAndCountries = true;
        CheckLevel = GdsPersonInfoCompletenessEnum.Nothing;
    }

    [Similar] public bool UseCarriersAndCountries { get; set; }
    [Similar] public GdsPersonInfoCompletenessEnum CheckLevel { get; set; }

    public override bool HasProperties => true;

    [Editable(false)]
    public override string DisplayName
    {
        get
        {
            // A specific title is shown only when the fixed level is exactly SecureFlight or APIS.
            // Combined levels and carrier/country mode get the generic title.
            if (!UseCarriersAndCountries)
            {
                if (CheckLevel == GdsPersonInfoCompletenessEnum.SecureFlight) return "SFPD is missing";
                if (CheckLevel == GdsPersonInfoCompletenessEnum.APIS) return "APIS is missing";
            }

            return "SFPD/APIS is missing";
        }
    }

    public override string Description
    {
        get
        {
            return
                "Allows to check if the SSR DOCS in the required format is not entered for at least one passenger.";
        }
    }

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // In fixed mode, Nothing would never require anything, so that setting is rejected.
        if (!UseCarriersAndCountries && (CheckLevel == GdsPersonInfoCompletenessEnum.Nothing))
        {
            Error.AddError("Need to set required level of information.");
        }

        return base.OnCheckAsync(context, checkData, ct);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
      Travel.DataFabric.Gds.GdsSession session,
        DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        // In carrier/country mode CheckLevel is ignored, and the union starts from Nothing.
        GdsPersonInfoCompletenessEnum required = !UseCarriersAndCountries ? CheckLevel : GdsPersonInfoCompletenessEnum.Nothing;
        if (UseCarriersAndCountries)
        {
            var carriers = (await book.GetIssuingCarriersAsync(context, ct).ConfigureAwait(false)).Where(
                    carrier => carrier.RequirePersonInfoCompleteness != GdsPersonInfoCompletenessEnum.Nothing)
                .ToArray();
            if (carriers.Length != 0)
            {
                foreach (var carrier in carriers)
                {
                    // Flags combine with OR, so one carrier demanding SecureFlight and another
                    // demanding APIS together require both.
                    required |= carrier.RequirePersonInfoCompleteness;
                }

                await HistoryItemSfAndApisCheckCarrierRequire.RecordAsync(context, this, carriers, ct).ConfigureAwait(false);
            }

            // Only segments whose departure and arrival country codes differ count, and the
            // arrival country is the one consulted, once per such segment.
            var countries = book.GetRealFlightSegments(context, false)
                .Where(seg => seg.GetDeparturePlace(context).CountryCode != seg.GetArrivalPlace(context).CountryCode)
                .Select(seg => seg.GetArrivalPlace(context).GetCountry(context))
                .Where(cntry => cntry.RequirePersonInfoCompleteness() != GdsPersonInfoCompletenessEnum.Nothing).ToArray();
            if (countries.Length != 0)
            {
                foreach (var country in countries)
                {
                    required |= country.RequirePersonInfoCompleteness();
                }

                await HistoryItemSfAndApisCheckCountryRequire.RecordAsync(context, this, countries, ct).ConfigureAwait(false);
            }
        }

        // When nothing is required, for example a domestic itinerary with no demanding carrier,
        // the result is False.
        if (required != GdsPersonInfoCompletenessEnum.Nothing)
        {
            // A passenger lacks information when any required flag is missing from its
            // completeness. Passengers that are not persons are skipped.
            var missed = book.GetPassengers(context, false)
                .Where(pax => pax.IsPerson && ((pax.PersonInfo.Completeness & required) != required)).ToArray();

            if (missed.Length != 0)
            {
                await HistoryItemSfAndApisCheckMissedInfo.RecordAsync(context, this, required, missed, ct).ConfigureAwait(false);
                return True;
            }
        }

        return False;
    }
}
