/*
 * Returns the GDS queue placement history of the PNR open in the current GDS session, as the
 * history object for the VariableType output and as JSON text otherwise.
 */
namespace EVDEFEN.Travel.TextTemplates
{
    using System.Threading;
    using System.Threading.Tasks;
    using BrivoLio;
    using BrivoLio.TextTemplates;
    using BelbeRix;
    using EVDEFEN.Travel.DataFabric;
    using JsonHelper = BelbeRix.JsonHelper;
    using EVDEFEN.Travel.DataFabric.Gds;

    /// <summary>
    /// GDS queue placement history variable
    /// </summary>
    public class BookQueueHistoryField : SpotVariable
    {
        /// <summary>
        /// constructor
        /// </summary>
        public BookQueueHistoryField():base(new[] {"PNR", "PNR (ticket processing)"}, 
            "GdsQueueHistory",
            "GDS queue placement history in JSON format",
            true, "3.99")
        {
        }

        /// <inheritdoc/>
        public override bool InplaceEditable => false;

        /// <inheritdoc/>
        public override VariableScope Scope => VariableScope.Plan | VariableScope.Task;

        /// <inheritdoc/>
        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
             // The GDS comes from the booking in the data, but a GdsTicket in the second data slot
             // overrides it.
             var gds = (FindObject(typeof(GdsBooking), data) as GdsBooking)?.GdsType;
            
            if (data?.Length > 1 && data[1] is GdsTicket ticket)
                gds = ticket.Gds;

            if (gds != null)
            {
                var session = GdsSession.GetSessionFromContext(context, gds.Value, false);
                // A missing session or an empty current PNR yields null before any history request
                // is made.
                if (string.IsNullOrWhiteSpace(session?.CurrentPNR))
                    return null;

                var history = await session.GetQueueHistoryAsync(context, ct).ConfigureAwait(false);

                // VariableType callers get the history object itself rather than its JSON text.
                if (outType == OutputTypeEnum.VariableType)
                    return history;

                return JsonHelper.ObjectToJson(history);
            }

            return null;
        }
    }
}
