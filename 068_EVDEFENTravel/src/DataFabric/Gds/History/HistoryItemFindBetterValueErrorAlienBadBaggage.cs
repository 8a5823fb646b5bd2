/*
 * Records and renders a history entry, id 4041, for a rebooking whose evaluation did not pass the
 * baggage check, so the item named by PqName could not be created. Record stores both PCCs, the
 * rebook list, the problem evaluations and an error text. ShowTitle names the Pcc office. Both
 * detail methods instead describe the PqPcc office, print the evaluations through the shared
 * ShowPricedBaggage helper and then print the rebook. The text and HTML versions follow the same
 * sequence of sections.
 */
using System.Linq;
using System.Text;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.History;

using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History {
    public class HistoryItemFindBetterValueErrorAlienBadBaggage : HistoryItemBase {
        private const int Id = 4041;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string PqPcc { get; set; }
            public bool KeepTry { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
            public GdsEvaluation[] ProblemEvaluations { get; set; }
            public string Error { get; set; }
        }

        public HistoryItemFindBetterValueErrorAlienBadBaggage() 
            : base(Id, ItemClass, default(SpecialIndicatorEnum)) {}

        /// <summary>
        /// KeepTry true is stored with the Warning class and false with Error, matching the details
        /// text that only promises further attempts when KeepTry is set. ItemClass is only the
        /// default given to the constructor.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, bool keepTry, GdsSegmentRebookList rebooked, GdsEvaluation[] problemEvaluations, string error) {
            return Record(context, Id, keepTry ? WorkHistoryItemClassEnum.Warning : WorkHistoryItemClassEnum.Error, gdsSession, 
                new Data { Gds = gdsSession.GDSType, Pcc = pcc, PqPcc = pqPcc, KeepTry = keepTry, Rebooked = rebooked, ProblemEvaluations = problemEvaluations, Error = error });
        }

        /// <summary>
        /// Falls back to Sabre for the PCC wording when the payload cannot be read, so a missing
        /// payload still gives a short error text.
        /// </summary>
        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent) {
            Data data = GetData<Data>(historyEvent);
            return "Rebook without " + GdsSession.PccName(data?.Gds ?? GdsEnum.Sabre);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
            Data data = GetData<Data>(historyEvent);
            // The conditional binds looser than ??, so a missing payload yields a null country
            // code and an unknown office yields an empty one. Both print as empty parentheses.
            string countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Sabre)} '{data?.Pcc}' ({countryCode}): Baggage check failed.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // Country code of PqPcc, the PCC the evaluation was made in, unlike the title, which
            // uses Pcc.
            string countryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, false)?.GetCountryCode(context) ?? string.Empty;

            var sb = new StringBuilder();

            sb.Append("The result of the evaluation in the ");
            sb.Append(GdsSession.PccName(data.Gds)).Append(' ').Append(data.PqPcc);
            sb.Append(" (").Append(countryCode).Append(")");
            sb.AppendLine(" did not pass the baggage check.").AppendLine();

            // Without KeepTry the message is prefixed with ATTENTION!. With KeepTry a line about
            // trying again in another PCC follows instead.
            if (!data.KeepTry)
                sb.Append("ATTENTION! ");
            sb.Append("Reservation was rebooked to another reservation class but ").Append(GdsSession.PqName(data.Gds)).AppendLine(" could not be created.");
            if (data.KeepTry)
                sb.Append("Keep trying to create new ").Append(GdsSession.PqName(data.Gds)).Append(" in another ").Append(GdsSession.PccName(data.Gds)).AppendLine(".").AppendLine();

            sb.AppendLine("Result of the evaluation:");
            ShowPricedBaggage(data.ProblemEvaluations, sb);

            sb.AppendLine();
            sb.AppendLine("Rebook:");
            // The only difference from the HTML version is the last ToString flag: ShowHtmlDetails
            // passes true.
            sb.AppendLine(data.Rebooked.ToString(true, true, true, false));

            // Whitespace-only errors are dropped as well as null ones.
            if (!string.IsNullOrWhiteSpace(data.Error))
                sb.AppendLine("Error:").Append(data.Error);

            return sb.ToString();
        }

        /// <summary>
        /// Shared by both detail methods; null or empty input prints "No prices.". Evaluations are
        /// deduplicated on the segment hash concatenated with the fare basis string, keeping the
        /// first of each group. So two evaluations with the same segments and fare basis appear
        /// once.
        /// </summary>
        public static void ShowPricedBaggage(GdsEvaluation[] prices, StringBuilder sb, bool useHtml = false) {
            if (prices == null || prices.Length == 0)
                sb.AppendLine("No prices.");
            else {
                var uniq = prices.DistinctBy(x => FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors) + x.FareBasises).ToArray();

                foreach (GdsEvaluation pp in uniq) {
                    // HTML mode follows each entry with <br/> and text mode with a newline. The
                    // display flags are the same in both modes.
                    if (useHtml) {
                        sb.Append(pp.DisplayHtml(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.ProblemBaggage | GdsPQ.DisplayFlags.NoCaptions));
                        sb.AppendLine("<br/>");
                    } else {
                        sb.Append(pp.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.ProblemBaggage | GdsPQ.DisplayFlags.NoCaptions, 0, " "));
                        sb.AppendLine();
                    }
                }
            }
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent) {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            string countryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, false)?.GetCountryCode(context) ?? string.Empty;

            var sb = new StringBuilder();

            sb.Append("The result of the evaluation in the ");
            sb.Append(GdsSession.PccName(data.Gds)).Append(' ').Append(data.PqPcc);
            sb.Append(" (").Append(countryCode).Append(")");
            sb.AppendLine(" did not pass the baggage check.").AppendLine();

            sb.Append("<p>");
            if (!data.KeepTry)
                sb.Append("<b>ATTENTION!</b> ");
            sb.Append("Reservation was rebooked to another reservation class but ").Append(GdsSession.PqName(data.Gds)).AppendLine(" could not be created.</p>");
            if (data.KeepTry)
                sb.Append("<p>Keep trying to create new ").Append(GdsSession.PqName(data.Gds)).Append(" in another ").Append(GdsSession.PccName(data.Gds)).AppendLine(".</p>").AppendLine();

            sb.AppendLine("<p>Result of the evaluation:<br/>");
            ShowPricedBaggage(data.ProblemEvaluations, sb, true);
            sb.AppendLine("</p>");

            sb.AppendLine("<p>Rebook:</br>");
            sb.Append(data.Rebooked.ToString(true, true, true, true));
            sb.AppendLine("</p>");

            // The error text is passed through SystemEmail.PreformattedToHtml before it goes into
            // the paragraph.
            if (!string.IsNullOrWhiteSpace(data.Error))
                sb.AppendLine("<p>Error:<br/>").Append(SystemEmail.PreformattedToHtml(data.Error)).Append("</p>");

            return sb.ToString();
        }
    }
}
