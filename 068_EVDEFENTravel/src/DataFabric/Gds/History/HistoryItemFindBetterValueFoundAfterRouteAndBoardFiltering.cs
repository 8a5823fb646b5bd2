/*
 * Records and renders a history event listing lower-priced offers that, according to its title,
 * came from OrderReshopRQ/RS after filtering by route and flight numbers. Record and RecordAsync
 * store the GDS type, the office code and the found evaluations. They fall back to the GDS value 0
 * when no session is given. ShowTitle gives the count of offers. The text and HTML detail methods
 * both call DisplayNdcEvaluations, which groups the offers by NdcReshopOfferId and prints an
 * OfferID header before each group.
 */
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using BrivoLio;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// 0x0FEE
    /// </summary>
    public class HistoryItemFindBetterValueFoundAfterRouteAndBoardFiltering : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 0x0FEE;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;

        public class Data
        {
            public BrivoLio.GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public GdsEvaluation[] Prices { get; set; }
        }

        public HistoryItemFindBetterValueFoundAfterRouteAndBoardFiltering() : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] prices)
        {
            // A null session gives Gds the value 0 instead of failing at the property access.
            var d = new Data() { Gds = gdsSession?.GDSType ?? 0, Pcc = pcc, Prices = prices }; 
            FastRecord(context, Id, ItemClass, gdsSession, d);
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] prices,
            System.Threading.CancellationToken ct = default)
        {
            var d = new Data() { Gds = gdsSession?.GDSType ?? 0, Pcc = pcc, Prices = prices };
            return FastRecordAsync(context, Id, ItemClass, gdsSession, d, ct);
        }

        public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            // The count is 0 when either the data or its Prices is null, so the title is always
            // built.
            return $"Found {d?.Prices?.Length ?? 0} lower price(s) from OrderReshopRQ/RS after filtering by route and flight numbers.";
        }

        public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            // Null data and null Prices both produce no details.
            if (d?.Prices == null)
                return null;

            // An empty string replaces a missing office or country, so the parentheses always
            // appear.
            string country = GdsOfficeInfo.GetOfficeInfo(context, d.Gds, d.Pcc)?.GetCountryCode(context) ?? string.Empty;
            string gdsName = GdsSession.PccName(d?.Gds ?? 0);
            var sb = new StringBuilder();
            sb.AppendFormat("Lower fare found in {0} {1} ({2}).", gdsName, d.Pcc, country).AppendLine();
            sb.AppendLine().AppendLine("Found offers:");
            // GdsPQ.DisplayFlags.All asks for full detail on each offer, overriding the Brief
            // default.
            sb.AppendLine(DisplayNdcEvaluations(d.Prices, GdsPQ.DisplayFlags.All));

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            if (d?.Prices == null)
                return null;

            string country = GdsOfficeInfo.GetOfficeInfo(context, d.Gds, d.Pcc)?.GetCountryCode(context) ?? string.Empty;
            string gdsName = GdsSession.PccName(d?.Gds ?? 0);
            var sb = new StringBuilder();
            // The HTML form differs only by the added "</br>" breaks and by passing true so each
            // offer is printed with DisplayHtml.
            sb.AppendFormat("Lower fare found in {0} {1} ({2}).", gdsName, d.Pcc, country).AppendLine(@"</br>");
            sb.AppendLine().AppendLine("Found offers:</br>");
            sb.AppendLine(DisplayNdcEvaluations(d.Prices, GdsPQ.DisplayFlags.All, true));

            return sb.ToString();
        }

        /// <summary>
        /// Groups the offers and prints each one with Display or DisplayHtml, depending on useHtml.
        /// It returns null for a null sequence.
        /// </summary>
        protected static string DisplayNdcEvaluations(
            System.Collections.Generic.IEnumerable<GdsEvaluation> values,
            GdsPQ.DisplayFlags options = GdsPQ.DisplayFlags.Brief,
            bool useHtml = false)
        {
            if (values == null)
                return null;

            var str = new StringBuilder();

            // handle grouping
            var gds = values.GroupBy(g => g.NdcReshopOfferId).ToArray();
            // GroupBy keeps keys in the order they first appear and keeps the original order
            // inside each group.
            foreach (var grp in gds)
            {
                // The header shows the element at index 1 of the key split on '|'; a null key
                // gives a null offerId and no header.
                var split = grp.Key?.SplitToArray('|');
                var offerId = split?[1];

                if (offerId != null)
                {
                    if(useHtml)
                        str.AppendLine($"From OfferID={offerId}</br>");
                    else
                        str.AppendLine($"From OfferID={offerId}");
                }

                foreach (var eval in grp)
                {
                    // Each offer is followed by an extra empty line so that consecutive offers
                    // stay visually apart.
                    if (useHtml)
                        str.AppendLine(eval.DisplayHtml(options))
                            .AppendLine();
                    else
                        str.AppendLine(eval.Display(options))
                            .AppendLine();
                }
            }

            return str.ToString();
        }
    }
}
