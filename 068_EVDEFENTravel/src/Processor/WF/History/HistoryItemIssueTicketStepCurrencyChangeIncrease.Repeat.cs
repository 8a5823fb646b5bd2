/*
 * Records an info entry for a ticket-issuing step when a currency change raised the registered
 * total, storing the step id, the new and previous totals, and the increase. ShowTitle reports the
 * increase, and ShowDetails shows the previous and current totals on separate lines. It returns
 * null when the stored data cannot be read.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemIssueTicketStepCurrencyChangeIncrease : HistoryItemStepBase
    {
        private const int Id = 3093;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemIssueTicketStepCurrencyChangeIncrease() : base(Id, ItemClass) { }

        /// <summary>
        /// The increase comes from the caller rather than being derived here from the two totals,
        /// so all three values are stored exactly as given. This method returns nothing because it
        /// records through FastRecord.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, MoneyValue ticketsTotal, MoneyValue prevTotal, MoneyValue increase)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Total = ticketsTotal,
                PrevTotal = prevTotal,
                Increase = increase
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // If the data or the increase is missing, the amount drops out and the sentence still
            // renders, with nothing where the amount would be.
            return "Registered total value increase is " + data?.Increase?.ToMoneyString(MoneyStyles.ShowWithTruncatedCents) + " because of currency change while ticket issuing.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            return "Previous total amount was " + data.PrevTotal?.ToMoneyString(MoneyStyles.ShowWithTruncatedCents) + ".\n"
                 + "Current  total amount is " + data.Total?.ToMoneyString(MoneyStyles.ShowWithTruncatedCents);
        }

        public class Data : DataBase
        {
            public MoneyValue Increase { get; set; }
            public MoneyValue PrevTotal { get; set; }
            public MoneyValue Total { get; set; }
        }
    }
}
