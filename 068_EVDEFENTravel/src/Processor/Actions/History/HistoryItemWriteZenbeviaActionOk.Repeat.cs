/*
 * Records a successful ZENBEVIA write for one carrier or a list of carriers, together with how the
 * GDS action ended, and renders it as a title, plain details and HTML details. The two Record
 * overloads fill either CarrierCode or CarrierCodes, and the title prefers the single code. Both
 * detail renderers switch on the same ActionEnd values and add the matching commit sentence after
 * the text. They throw for any value other than None, ER and E.
 */
using System;
using System.Text;

using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Success entry for an added ZENBEVIA, made for either a single carrier or a list of carriers.
    /// </summary>
    public class HistoryItemWriteZenbeviaActionOk : HistoryItemBase
    {
        public class Data
        {
            /// <summary>
            /// Filled only by the single-carrier overload; when set, it replaces the joined list in
            /// the title.
            /// </summary>
            public string CarrierCode { get; set; }
            /// <summary>
            /// Filled only by the array overload; its length decides between "carrier" and
            /// "carriers".
            /// </summary>
            public string[] CarrierCodes { get; set; }
            public string Text { get; set; }
            public GdsActionEndEnum ActionEnd { get; set; }
        }

        private const int Id = 5042;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemWriteZenbeviaActionOk() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string carrierCode, string text, GdsActionEndEnum actionEnd)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
                                                           {
                                                               CarrierCode = carrierCode,
                                                               Text = text,
                                                               ActionEnd = actionEnd
                                                           });
        }

        /// <summary>
        /// The title joins this array in its own order, separated by commas.
        /// </summary>
        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string[] carrierCodes, string text, GdsActionEndEnum actionEnd)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data {
                                                                        CarrierCodes = carrierCodes,
                                                                        Text = text,
                                                                        ActionEnd = actionEnd
                                                                    });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The plural needs CarrierCodes with more than one code, and CarrierCode wins when
            // both are set. For example, {"AA", "BB"} gives "carriers 'AA, BB'", and no Data gives
            // "carrier ''".
            return $"ZENBEVIA added to reservation for carrier{(data?.CarrierCodes != null && data?.CarrierCodes.Length > 1 ? "s" : "")} '{data?.CarrierCode ?? (data?.CarrierCodes != null ? string.Join(", ", data.CarrierCodes) : "")}'.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // Every case returns, so the quoted text comes first and ER or E add one more line
            // after it.
            switch (data.ActionEnd)
                {
                        case GdsActionEndEnum.None:
                        return $"ZENBEVIA text: '{data.Text}'";
                    case GdsActionEndEnum.ER:
                        return $"ZENBEVIA text: '{data.Text}'\nChanges are committed and the reservation is successfully re-read.";
                    case GdsActionEndEnum.E:
                        return $"ZENBEVIA text: '{data.Text}'\nChanges are committed and reservation is closed.";
                    default:
                        throw new ArgumentOutOfRangeException();
                }
        }

        /// <summary>
        /// Returns null when no Data is stored, like ShowDetails.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder description = new StringBuilder();

            // Unlike the remark success entry, the whole Text goes into one strong paragraph
            // without being split into lines.
            HistoryHtmlStringBuilderHelper.Text(HistoryHtmlStringBuilderHelper.ParagraphStart(description).Append("ZENBEVIA text: "), HistoryHtmlStyleEnum.Strong, data.Text).ParagraphEnd();

            // None adds nothing after the text paragraph; ER and E each append one paragraph.
            switch (data.ActionEnd)
                {
                        case GdsActionEndEnum.None:
                        break;
                    case GdsActionEndEnum.ER:
                        HistoryHtmlStringBuilderHelper.Paragraph(description, "Changes are committed and the reservation is successfully re-read.");
                        break;
                    case GdsActionEndEnum.E:
                        HistoryHtmlStringBuilderHelper.Paragraph(description, "Changes are committed and reservation is closed.");
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

            return description.ToString();
        }
    }
}
