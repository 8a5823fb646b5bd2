/*
 * Checks whether an Amadeus PNR contains OP elements. OnCheckAsync first runs the base validation
 * and then adds an error when the scheme's GDS variable is anything but Amadeus. OnIsAcceptAsync
 * requires a session and returns the result of the session's lazy OP-element lookup for the
 * booking's PNR.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Amadeus;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "PnrProperties", Order = 3)]
public class HasOpElementCondition : GdsBookingCondition
{
    public HasOpElementCondition()
        : base("PNR_Props", true)
    {
    }

    public override string DisplayName => "PNR has OP elements";

    public override bool HasProperties => false;

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

        // When the variable is absent, Unknown is used, so a scheme with no GDS set also fails
        // validation.
        var gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
        switch (gds)
        {
            case GdsEnum.Amadeus:
                break;
            default:
                Error.AddError("This condition is for Amadeus only.");
                break;
        }
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(
        WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        // The lookup runs through the session, so a null session throws ArgumentNullException
        // instead of returning a false result.
        ArgumentNullException.ThrowIfNull(session);

        var hasOp = await session.LazyHasOpElementAsync(context, book.PNR, ct).ConfigureAwait(false);
        return TrueFalse(hasOp);
    }
}
