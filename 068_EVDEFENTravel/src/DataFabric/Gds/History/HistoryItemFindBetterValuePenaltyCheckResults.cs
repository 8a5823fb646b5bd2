/*
 * Records an Info-class history event listing every penalty limitation found while checking a
 * proposed fare, together with the office and the country. The title only says whether any
 * limitations were found. The details list each limitation with its original and proposed
 * condition.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Guard;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValuePenaltyCheckResults : HistoryItemBase
    {
        private const int Id = 4067;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemFindBetterValuePenaltyCheckResults() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, string pcc, string country, GdsPenaltyLimitation[] limitations)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, Country = country, Limitations = limitations });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            // A null Data, a null array or an empty array all give the generic title, without
            // office or country.
            if ((dt?.Limitations?.Length ?? 0) == 0)
                return "Unsatisfactory restrictions in the proposed fare were not found.";

            return $"{GdsSession.PccName(dt?.Gds ?? 0)} '{dt?.Pcc}' ({dt?.Country}): Unsatisfactory restrictions were found in the proposed fare.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            // Null or empty limitations give no details, matching the generic title.
            if (dt?.Limitations == null || dt?.Limitations.Length == 0) return null;

            var res = new StringBuilder();

            // Limitations are sorted by the weight PenaltyOrderHelper gives each category and
            // condition pair; OrderBy is stable, so equal weights keep their recorded order.
            foreach (var limitItem in dt.Limitations.OrderBy(limit => PenaltyOrderHelper.OrderWeight(limit.PenaltyCategory, limit.PenaltyCondition)))
            {
                res.AppendLine(limitItem.ToString());
                // Each limitation line is followed by two tab-indented lines, one for the original
                // condition and one for the proposed one, with fallback text when either is null.
                if (limitItem.Original == null) res.AppendLine("\tNo original condition.");
                else
                {
                    res.Append("\tOriginal: ");
                    res.AppendLine(limitItem.Original.ToString());
                }

                if (limitItem.Suggested == null)
                    res.AppendLine("\tProposed fare has no condition.");
                else
                {
                    res.Append("\tProposed: ");
                    res.AppendLine(limitItem.Suggested.ToString());
                }
            }

            return res.ToString();
        }


        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Country { get; set; }
            public GdsPenaltyLimitation[] Limitations { get; set; }
        }
    }
}
