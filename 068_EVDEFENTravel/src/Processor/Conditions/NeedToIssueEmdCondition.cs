/*
 * Defines a ticket condition that is true when the booking has optional services in NeedToPay
 * status, optionally narrowed to configured SSR codes. OnIsAcceptAsync loads the services and
 * filters them in stages. Each way of returning False records its own history item: no services at
 * all, none awaiting payment, or none matching the codes. The True path records the services that
 * passed every stage.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Ticket", Order = 8)]
    public class NeedToIssueEmdCondition : GdsBookingCondition
    {
        /// <summary>
        /// Logger bound to this class; it is used here only to dump the loaded services at debug
        /// level.
        /// </summary>
        private readonly ILogger _logger = Log.ForContext<NeedToIssueEmdCondition>();

        public NeedToIssueEmdCondition()
            : base( "Ticket" )
        {
        }

        /// <summary>
        /// Gets or sets service SSR codes. If the array is empty any service will be processed.
        /// </summary>
        [Similar]
        public string[] SsrCodes { get; set; }

        public override bool HasProperties => true;

        public override string DisplayName
        {
            get
            {
                // Null and empty arrays both mean no SSR filter, which matches the check in
                // OnIsAcceptAsync. For example, codes A and B display as "...with SSR codes: A,
                // B".
                if( SsrCodes == null || SsrCodes.Length == 0 )
                    return "Need to issue EMD for optional services";

                return SsrCodes.Length == 1
                    ? "Need to issue EMD for optional services with SSR code " + SsrCodes[0]
                    : "Need to issue EMD for optional services with SSR codes: " + string.Join( ", ", SsrCodes );
            }
        }

        public override string Description
        {
            get
            {
                return "Allows to check if the reservation contains optional services with a confirmed status and for which EMD issuance is required.";
            }
        }

        /// <summary>
        /// Performs condition check. If explicit error occurred throw an exception
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item,
            GdsBooking book,
            GdsSession session,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct
        )
        {
            var optionalServices = await book.GetOptionalServicesAsync( context, false, ct ).ConfigureAwait( false );
            // Each service is rendered through ToDump, so the debug log shows the full list before
            // any filtering.
            _logger.Debug( "Optional services:\n{@Services}", optionalServices.Select( x => x.ToDump() ) );

            if( optionalServices.Length == 0 )
            {
                await HistoryItemNeedToIssueEmdConditionNoServices.RecordAsync( context, this, ct ).ConfigureAwait( false );
                return False;
            }

            // Only NeedToPay services qualify. The unfiltered list is still passed to history, so
            // the record shows what was rejected.
            var services = optionalServices
                .Where( x => x.Status == GdsOptionalServiceStatusEnum.NeedToPay )
                .ToArray();

            if( services.Length == 0 )
            {
                // The code list is passed as null here because the SSR filter has not been applied
                // at this stage.
                await HistoryItemNeedToIssueEmdConditionNoServicesToIssue.RecordAsync( context, this, book, null, optionalServices: optionalServices, ct: ct )
                    .ConfigureAwait( false );

                return False;
            }

            // The lifted comparison is false for a null array, so this filter runs only when at
            // least one code is set. A service stays when HasSsrCode is true for any configured
            // code; with codes A and B, a service matching only B is kept.
            if( SsrCodes?.Length > 0 )
            {
                services = services
                    .Where( x => SsrCodes.Any( x.HasSsrCode ) )
                    .ToArray();

                if( services.Length == 0 )
                {
                    await HistoryItemNeedToIssueEmdConditionNoServicesToIssue.RecordAsync(
                        context,
                        this,
                        book,
                        SsrCodes,
                        optionalServices: optionalServices,
                        ct: ct
                    ).ConfigureAwait( false );

                    return False;
                }
            }

            // Records only the services that survived every filter.
            await HistoryItemNeedToIssueEmdConditionTrue.RecordAsync(
                context,
                this,
                book,
                services,
                ct
            ).ConfigureAwait( false );

            return True;
        }
    }
}
