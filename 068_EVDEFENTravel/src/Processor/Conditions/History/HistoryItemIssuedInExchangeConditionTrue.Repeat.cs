/*
 * Records that a ticket was found to be issued in exchange of another, storing both ticket numbers
 * and any additional fee. The title has one of three forms, chosen by whether there is a payload
 * and whether a non-zero fee was recorded.
 */
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemIssuedInExchangeConditionTrue : HistoryItemConditionBase
    {
        const int Id = 5448;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            /// <summary>
            /// The short JSON keys are the names used in stored payloads, and renaming them would
            /// stop existing records from filling these properties.
            /// </summary>
            [JsonProperty("TNo")]
            public string TicketNo { get; set; }

            [JsonProperty("ETNo")]
            public string ExchangedTicketNo { get; set; }

            [JsonProperty("EAdd")]
            public MoneyValue ExchangeAddValue { get; set; }
        }

        public HistoryItemIssuedInExchangeConditionTrue()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, IssuedInExchangeCondition condition, GdsTicket tkt)
        {
            // The ticket's display number, the number it replaced and the add value are stored at
            // record time. The title is built from these stored values alone.
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                TicketNo = tkt.DisplayTicketNo,
                ExchangedTicketNo = tkt.InExchangeOfTicketNo,
                ExchangeAddValue = tkt.ExchangeAddValue
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // No payload gives a generic sentence. A null or zero add value leaves out the fee
            // clause. Otherwise the fee is formatted with its ISO currency code.
            if (data == null)
                return "Ticket issued in exchange.";
            else if (data.ExchangeAddValue == null || data.ExchangeAddValue.IsZero)
                return $"Ticket {data.TicketNo} issued in exchange of {data.ExchangedTicketNo}.";
            else
                return $"Ticket {data.TicketNo} issued in exchange of {data.ExchangedTicketNo} with an additional fee of {data.ExchangeAddValue.ToMoneyString(MoneyStyles.ShowCurrencyIso)}.";
        }
    }
}
