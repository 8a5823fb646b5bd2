/*
 * Defines a ticket condition that is true when the booking has optional services in the NeedToPay
 * status, optionally narrowed to given SSR codes. OnIsAcceptAsync narrows the service list in
 * stages. Whenever nothing is left, it writes a specific history item and returns False. When
 * services survive every stage, it records them and returns True. DisplayName reflects how many
 * SSR codes are configured.
 */
using Serilog;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Ticket", Order = 8)]
    public class NeedToIssueEmdCondition : GdsBookingCondition
    {
        private readonly ILogger _logger = Log.ForContext<NeedToIssueEmdCondition>();
        public NeedToIssueEmdCondition() : base("Ticket", false)
        {
        }

        [Similar]
        public string[] SsrCodes { get; set; }

        public override bool HasProperties => true;

        public override string DisplayName
        {
            get
            {
                // Null or empty SsrCodes means no code filter. One code gives a singular label and
                // several give a comma-separated list; for example, codes A and B produce "...SSR
                // codes: A, B".
                if (SsrCodes == null || SsrCodes.Length == 0)
                    return $"Need to issue EMD for optional services";
                return SsrCodes.Length == 1
                    ? $"Need to issue EMD for optional services with SSR code {SsrCodes[0]}"
                    : $"Need to issue EMD for optional services with SSR codes: {string.Join(", ", SsrCodes)}";
            }
        }

        public override string Description => "Allows to check if the reservation contains optional services with a confirmed status and for which EMD issuance is required.";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var optionalServices = await book.GetOptionalServicesAsync(context, false, ct);
            _logger.Debug("Optional services:\n{@Services}", optionalServices);

            // A booking with no optional services at all is told apart from one whose services
            // need no EMD by recording a different history item.
            if (optionalServices.Length == 0)
            {
                HistoryItemNeedToIssueEmdConditionNoServices.Record(context, this);
                return False;
            }

            //imply, that we need to issue EMD for all services with need to pay status
            var services = optionalServices.Where(x => x.Status == GdsOptionalServiceStatusEnum.NeedToPay).ToArray();
            if (services.Length == 0)
            {
                HistoryItemNeedToIssueEmdConditionNoServicesToIssue.Record(context, this, book, null, optionalServices);
                return False;
            }

            // The code filter applies only when codes are configured; a service is kept if
            // HasSsrCode reports at least one of them.
            if (SsrCodes is { Length: > 0 })
            {
                services = services.Where(x => SsrCodes.Any(x.HasSsrCode)).ToArray();
                if (services.Length == 0)
                {
                    HistoryItemNeedToIssueEmdConditionNoServicesToIssue.Record(context, this, book, SsrCodes, optionalServices);
                    return False;
                }
            }

            HistoryItemNeedToIssueEmdConditionTrue.Record(context, this, book, services);
            return True;
        }
    }
}
