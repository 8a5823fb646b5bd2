/*
 * Records and shows a warning history event for a card payment that was not registered in the
 * mid-office system. Record copies the card type, GDS card type, MaskedNumber, amount, ticket
 * numbers and error text into a Data snapshot and hands it to FastRecord. ShowTitle returns fixed
 * text, and ShowDetails reads the snapshot back through GetData to format it.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    using BrivoLio;
    using BrivoLio.History;
    using EVDEFEN.Processor.History;

    using VCard;

    public class HistoryItemIssueTicketRegisterCardPaymentError : HistoryItemBase
    {
        /// <summary>
        /// Id and ItemClass go both to the base constructor and to FastRecord, so the recording
        /// call and the rendering instance use the same pair; the success counterpart uses 5070.
        /// </summary>
        private const int Id = 5071;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemIssueTicketRegisterCardPaymentError()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// card is read at once, so a null card throws here. Only three card values are kept, not
        /// the card object, and Data holds the caller's ticketNumbers array itself rather than a
        /// copy.
        /// </summary>
        public static void Record(DataContext context, CardBase card, MoneyValue amount, string[] ticketNumbers, string error)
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
                    TicketNumbers = ticketNumbers,
                    Error = error
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Card payment is NOT registered in the mid-office system.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no snapshot or no ticket numbers the result is null, so no partial detail text
            // is produced.
            if (data?.TicketNumbers == null) return default;

            // The error leads, followed by a blank line. One ticket prints as "Ticket: X"; any
            // other count, zero included, uses "Tickets:" with a ", " join, e.g. {"111","222"}
            // gives "Tickets: 111, 222".
            return data.TicketNumbers.Length == 1
                       ? $"{data.Error}\n\nCard: {data.CardType}({data.GdsCardType}) {data.CardNumber}\nAmount: {data.Amount.ToMoneyString()}\nTicket: {data.TicketNumbers[0]}"
                       : $"{data.Error}\n\nCard: {data.CardType}({data.GdsCardType}) {data.CardNumber}\nAmount: {data.Amount.ToMoneyString()}\nTickets: {string.Join(", ", data.TicketNumbers)}";
        }

        public class Data
        {
            public CardTypeEnum CardType { get; set; }

            public string GdsCardType { get; set; }

            public string CardNumber { get; set; }

            public MoneyValue Amount { get; set; }

            public string[] TicketNumbers { get; set; }

            public string Error { get; set; }

            public Data()
            {
            }
        }
    }
}
