/*
 * Defines a condition that tests which error the ticket-issuing step reported. OnIsAcceptAsync
 * reads the answer that IssueTicketAction stored in the DataContext and compares its ExtError with
 * the configured ErrorType. The condition therefore only matches after that answer is present in
 * the same context. OnCheckAsync rejects a configuration whose ErrorType is NoError, and
 * DisplayName picks a title for each error type.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Errors", Order = 9)]
    public class CheckTicketingErrorCondition : GdsBookingCondition
    {
        public CheckTicketingErrorCondition() : base("Ticket", false)
        {
        }

        [Similar]
        public ExtIssueTicketError ErrorType { get; set; }

        public override bool HasProperties => true;

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            // NoError is treated as no selection and reported as a configuration error.
            if (ErrorType == ExtIssueTicketError.NoError) Error.AddError(GlobalStrings.CheckError_CheckTicketingError_NotSpecified);
        }

        public override string DisplayName
        {
            get
            {
                switch (ErrorType)
                {
                    case ExtIssueTicketError.OtherIssuingCarrierRequired: return GlobalStrings.ConditionTitle_CheckTicketingError_OtherIssuingCarrierRequired;
                    case ExtIssueTicketError.SecureFlightInfoRequired: return GlobalStrings.ConditionTitle_CheckTicketingError_SecureFlightInfoRequired;
                    case ExtIssueTicketError.WrongFOP: return GlobalStrings.ConditionTitle_CheckTicketingError_WrongFOP;
                    case ExtIssueTicketError.InsufficientFundsOnCard: return GlobalStrings.ConditionTitle_CheckTicketingError_InsufficientFundsOnCard;
                    case ExtIssueTicketError.ThresholdExceeded: return GlobalStrings.ConditionTitle_CheckTicketingError_ThresholdExceeded;
                    // This case returns a fixed English text instead of a GlobalStrings resource.
                    // Values not listed fall back to the base title.
                    case ExtIssueTicketError.ItineraryProblem: return "Ticketing revealed a problem with the itinerary";
                    default: return GlobalStrings.ConditionTitle_CheckTicketingError_Base;
                }
            }
        }

        public override string Description => "Allows to check exactly what error occurred when issuing a ticket by \"Issue ticket\" step.";


        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var ans = IssueTicketAction.GetAnswerFromContext(context);
            // When no answer is stored in the context, the result is false whatever ErrorType is.
            if (ans != null)
            {
                if (ans.ExtError == ErrorType) return Task.FromResult(True);
            }
            return Task.FromResult(False);
        }
    }

}
