/*
 * Runs one booking step that asks the GDS session to accept schedule changes on the booking,
 * reporting Done when that call returns true and Failed otherwise.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// The true flag makes any reference to this class a compile error rather than a warning.
/// </summary>
[Obsolete("Use SmartAcceptScheduleChangesAction",true)]
public class AcceptScheduleChangesAction : GdsActionBase
{
    public AcceptScheduleChangesAction() : base(typeof(ActionResultAnswer), false, "Accept Schedule Changes")
    {
    }

    public override bool HasProperties => false;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        if (await session.AcceptScheduleChangesAsync(context, book, ct).ConfigureAwait(false))
        {
            return ActionStateEnum.Done;
        }

        return ActionStateEnum.Failed;
    }
}
