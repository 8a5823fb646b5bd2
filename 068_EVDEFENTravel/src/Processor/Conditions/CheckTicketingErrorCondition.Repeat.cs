/*
 * A workflow condition that tests which error the "Issue ticket" step reported. It reads the
 * answer that IssueTicketAction keeps in the DataContext. It is true only when that answer's
 * ExtError equals the configured ErrorType. OnCheckAsync refuses NoError as a configuration, and
 * DisplayName picks a title for each error type.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using BelbeRix.Similar;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Data;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Errors", Order = 9)]
    public class CheckTicketingErrorCondition : GdsBookingCondition
    {
        public CheckTicketingErrorCondition()
            :base("Ticket", false)
        {   
        }

        [Similar]
        public ExtIssueTicketError ErrorType { get; set; }
        
        public override bool HasProperties => true;

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            // NoError is rejected because the condition exists to pick out a specific failure, so
            // at least one real error type must be chosen.
            if (ErrorType == ExtIssueTicketError.NoError)
                Error.AddError(GlobalStrings.CheckError_CheckTicketingError_NotSpecified);
        }

        public override string DisplayName
        {
            get
            {
                switch (ErrorType)
                {
                    case ExtIssueTicketError.OtherIssuingCarrierRequired:
                        return GlobalStrings.ConditionTitle_CheckTicketingError_OtherIssuingCarrierRequired;
                    case ExtIssueTicketError.SecureFlightInfoRequired:
                        return GlobalStrings.ConditionTitle_CheckTicketingError_SecureFlightInfoRequired;
                    case ExtIssueTicketError.WrongFOP:
                        return GlobalStrings.ConditionTitle_CheckTicketingError_WrongFOP;
                    case ExtIssueTicketError.InsufficientFundsOnCard:
                        return GlobalStrings.ConditionTitle_CheckTicketingError_InsufficientFundsOnCard;
                    case ExtIssueTicketError.ThresholdExceeded:
                        return GlobalStrings.ConditionTitle_CheckTicketingError_ThresholdExceeded;
                    case ExtIssueTicketError.ItineraryProblem:
                        // This title is a literal English string, unlike the localized titles
                        // above.
                        return "Ticketing revealed a problem with the itinerary";
                }

                // Used for any other value, NoError included.
                return GlobalStrings.ConditionTitle_CheckTicketingError_Base;
            }
        }
        public override string Description => "Allows to check exactly what error occurred when issuing a ticket by \"Issue ticket\" step.";

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // The answer is present only if the issue-ticket step has already run in the same
            // context; with no answer the condition is false.
            var answer = IssueTicketAction.GetAnswerFromContext(context);
            if (answer != null)
            {
                if (answer.ExtError == ErrorType)
                    return Task.FromResult(True);
            }

            return Task.FromResult(False);
        }
    }
}
