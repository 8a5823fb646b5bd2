/*
 * Accepts a ticket when its void conditions report that a void is possible, either now or at a
 * moment CheckPeriod ahead of the current UTC time, and records the void conditions in history.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class TicketIsVoidableCondition : TicketCondition
    {
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Duration)]
        [Similar]
        public TimeSpan CheckPeriod { get; set; }

        public override string NameOfBlock => "Ticket is voidable";

        /// <summary>
        /// A zero or negative period means the check is made now, so no duration is shown.
        /// </summary>
        public override string DisplayName => CheckPeriod <= TimeSpan.Zero
            ? "Ticket is voidable"
            : "Ticket is voidable within next " + CheckPeriod.ToHumanString();

        public override string Description => "Allows to check if the ticket is eligible for void at the time of check";


        public override bool HasProperties
        {
            get { return true; }
        }


        /// <summary>
        /// Loads the full ticket and delegates to the full-ticket overload.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            var tkt = await ticketTiny
                .GetTicketAsync(context, false, ct)
                .ConfigureAwait(false);

            return await OnIsAcceptAsync(gds, tkt, context, ct);
        }


        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            // A period of 2 hours, for example, asks for the void conditions at UtcNow plus 2
            // hours. A zero or negative period uses the overload without a moment.
            VoidConditions voidConditions = CheckPeriod <= TimeSpan.Zero
                ? await tkt.GetVoidConditionsAsync(context, ct)
                : await tkt.GetVoidConditionsAsync(context, ct, DateTime.UtcNow.Add(CheckPeriod));

            // The void conditions are recorded before the result is returned, so history shows why
            // the ticket was accepted or rejected.
            History.HistoryItemTicketIsVoidableConditionResult.Record(context, this, voidConditions);

            return TrueFalse(voidConditions.VoidPossible);
        }
    }
}
