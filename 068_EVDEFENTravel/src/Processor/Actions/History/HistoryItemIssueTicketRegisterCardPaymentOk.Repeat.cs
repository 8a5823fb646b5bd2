/*
 * Records and shows an informational history event for a card payment that was registered in the
 * mid-office system. Record snapshots the card type, GDS card type, masked number, amount and
 * ticket numbers into Data for FastRecord. ShowDetails reads that snapshot back through GetData,
 * formatting it like the error event but without any error text.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    using BrivoLio;
    using BrivoLio.History;
    using EVDEFEN.Processor.History;

    using VCard;

    public class HistoryItemIssueTicketRegisterCardPaymentOk : HistoryItemBase
    {
        /// <summary>
        /// The Info class with Id 5070 is passed both to the base constructor and to FastRecord.
        /// </summary>
        private const int Id = 5070;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemIssueTicketRegisterCardPaymentOk()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// card is dereferenced immediately, so a null card throws; the ticketNumbers array is
        /// stored by reference in Data.
        /// </summary>
        public static void Record(DataContext context, CardBase card, MoneyValue amount, string[] ticketNumbers)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                data: new Data
                {
                    CardType = card.CardType,
                    GdsCardType = card.GdsCardType,
                    CardNumber = card.MaskedNumber,
                    Amount = amount,
                    TicketNumbers = ticketNumbers
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Card payment is registered in the mid-office system.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing snapshot or null TicketNumbers returns null instead of partial text.
            if (data?.TicketNumbers == null) return default;

            // The output is three lines joined by \n: card, amount, tickets. Only a length of
            // exactly one uses the singular label, so {"111"} prints "Ticket: 111", while an empty
            // array prints "Tickets: " with nothing after it.
            return data.TicketNumbers.Length == 1
                       ? $"Card: {data.CardType}({data.GdsCardType}) {data.CardNumber}\nAmount: {data.Amount.ToMoneyString()}\nTicket: {data.TicketNumbers[0]}"
                       : $"Card: {data.CardType}({data.GdsCardType}) {data.CardNumber}\nAmount: {data.Amount.ToMoneyString()}\nTickets: {string.Join(", ", data.TicketNumbers)}";
        }

        /// <summary>
        /// Snapshot read back by ShowDetails; unlike the error event's Data, it has no Error
        /// property.
        /// </summary>
        public class Data
        {
            public CardTypeEnum CardType { get; set; }

            public string GdsCardType { get; set; }

            public string CardNumber { get; set; }

            public MoneyValue Amount { get; set; }

            public string[] TicketNumbers { get; set; }

            public Data()
            {
            }
        }
    }
}
