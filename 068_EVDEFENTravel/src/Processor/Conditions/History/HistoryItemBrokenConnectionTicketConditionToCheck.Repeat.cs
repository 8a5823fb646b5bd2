/*
 * Records which flight segments a broken-connection ticket condition will check for minimum
 * connecting time, together with the ticket number being processed. Record copies each
 * GdsFlightSegment into a GdsTinyFlightSegment and stores the result via FastRecord against the
 * given GDS session. ShowDetails writes the ticket line and a tab-indented segment list, leaving
 * out each part whose data is empty.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemBrokenConnectionTicketConditionToCheck : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
    {
        private const int Id = 7101;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;

        public HistoryItemBrokenConnectionTicketConditionToCheck() 
            : base(Id, ItemClass)
        {
        }

        public class Data : DataBase
        {
            public GdsTinyFlightSegment[] Segments { get; set; }
            public string TicketNo { get; set; }
        }

        public static void Record(DataContext context, GdsSession gdsSession, TicketConditions.BrokenConnectionTicketCondition condition, GdsFlightSegment[] segments, string tktDisplayTicketNo)
        {
            // Null segments stay null instead of becoming an empty array; ShowDetails treats both
            // the same.
            FastRecord(context, Id, ItemClass, gdsSession, new Data { ConditionId = condition.Id, Segments = segments?.Select(x => new GdsTinyFlightSegment(x)).ToArray(), TicketNo = tktDisplayTicketNo });
        }

        public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "Minimum Connecting Time will be checked for part of itinerary.";
        }

        public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            StringBuilder sb = new StringBuilder();
            // Blank or whitespace-only ticket numbers are left out.
            if (!string.IsNullOrWhiteSpace(data.TicketNo)) sb.Append("Processing ticket: ").AppendLine(data.TicketNo);
            // A null Segments makes the lifted comparison false, so neither heading nor list is
            // written.
            if (data.Segments?.Length > 0)
            {
                sb.AppendLine("Segments to check:");
                foreach (var item in data.Segments)
                {
                    // Each segment sits on its own tab-indented line below the heading.
                    sb.Append('\t').AppendLine(item.ToHumanString(false));
                }
            }

            return sb.ToString();
        }
    }
}
