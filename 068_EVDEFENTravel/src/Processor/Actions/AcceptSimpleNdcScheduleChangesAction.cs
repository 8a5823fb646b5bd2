/*
 * Defines a parameterless booking action that accepts pending schedule changes through the GDS
 * session and maps its boolean answer onto the action state.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions;

public class AcceptSimpleNdcScheduleChangesAction : GdsActionBase
{
    public AcceptSimpleNdcScheduleChangesAction() : base(typeof(ActionResultAnswer), false, "Accept OCN (without checks)")
    {
    }

    public override bool HasProperties => false;

    /// <summary>
    /// Exceptions from the session call are not caught here and reach the caller.
    /// </summary>
    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        if (await session.AcceptScheduleChangesAsync(context, book, ct).ConfigureAwait(false))
        {
            return ActionStateEnum.Done;
        }

        return ActionStateEnum.Failed;
    }
}
