/*
 * Synchronous recorder and renderer for the WC command error item with id 11010, classed here as
 * BookingAction. Record builds Data from the reply and error, passes it to the base Record and
 * returns the HistoryEvent it gets back. ShowDetails reads the Data back and prints the error
 * before the reply.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryEventWcError : HistoryItemBase
    {
        private const int Id = 11010;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.BookingAction;

        public HistoryEventWcError() : base(Id, ItemClass,SpecialIndicatorEnum.None)
        {
        }

        public static HistoryEvent Record(
            DataContext context,
            GdsSession gdsSession,
            string answer,
            string error)
        {
            return Record(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data
                {
                    Answer = answer,
                    Error = error
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Error on WC command";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var sb = new StringBuilder();

            // Only null is skipped; an empty string still produces its heading line.
            if (data.Error != null) sb.Append("Error: ").AppendLine(data.Error);

            if (data.Answer != null) sb.AppendLine("WC command reply:").AppendLine(data.Answer);
                
            // With both fields null, the result is an empty string, not null.
            return sb.ToString();
        }

        public class Data
        {
            public string Answer { get; set; }
            public string Error { get; set; }
        }
    }
}
