/*
 * Base class for the refund-penalty history items. It holds Data with the office, the country and
 * a single penalty limitation, and prints that limitation's original and suggested sides as
 * details.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Guard;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public abstract class HistoryItemFindBetterValuePenaltyBase : HistoryItemBase
    {
        protected HistoryItemFindBetterValuePenaltyBase(int number, WorkHistoryItemClassEnum eventClass) : base(number, eventClass)
        {
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            // There are no details when the event has no Data or when Record found no matching
            // limitation.
            if (dt?.Limitation == null) return null;

            var res = new StringBuilder();

            // The original and proposed sides are printed independently, so one may be missing
            // while the other is shown, each tab-indented under its heading.
            if (dt.Limitation.Original == null)
                res.AppendLine("No original conditions.");
            else
            {
                res.AppendLine("Original fare has following limitation:");
                res.Append('\t');
                res.AppendLine(dt.Limitation.Original.ToString());
            }

            if (dt.Limitation.Suggested == null) res.AppendLine("Proposed fare has no conditions.");
            else
            {
                res.AppendLine("Proposed fare has following limitation:");
                res.Append('\t');
                res.AppendLine(dt.Limitation.Suggested.ToString());
            }

            return res.ToString();
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Country { get; set; }
            public GdsPenaltyLimitation Limitation { get; set; }
        }
    }
}
