/*
 * Records a successful remark write together with how the GDS action ended, and renders it both as
 * plain text and as HTML. Record stores the text and the GdsActionEndEnum value in Data through
 * FastRecord. ShowDetails and ShowHtmlDetails read that Data back and build the same sentences,
 * and the HTML version also splits the text into lines. Both renderers handle only the None, ER
 * and E endings and throw for any other value.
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
    public class HistoryItemWriteRemarkActionOk : HistoryItemBase
    {
        public class Data
        {
            public string Text { get; set; }
            /// <summary>
            /// How the write finished: None adds no closing sentence, while ER and E each add a
            /// sentence about committing the changes.
            /// </summary>
            public GdsActionEndEnum ActionEnd { get; set; }
        }

        private const int Id = 5044;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemWriteRemarkActionOk() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string text, GdsActionEndEnum actionEnd)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
                                                           {
                                                               Text = text,
                                                               ActionEnd = actionEnd
                                                           });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Remark added to reservation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // Each case returns directly, so the remark text always comes first and the ending
            // sentence follows after a blank line.
            switch (data.ActionEnd)
                {
                case GdsActionEndEnum.None:
                    return $"Remark text:\n{data.Text}";
                case GdsActionEndEnum.ER:
                    return $"Remark text:\n{data.Text}\n\nChanges are committed and the reservation is successfully re-read.";
                case GdsActionEndEnum.E:
                    return $"Remark text:\n{data.Text}\n\nChanges are committed and reservation is closed.";
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder description = new StringBuilder();
            // Both line-break characters split the text and empty pieces are dropped, so "A\r\nB"
            // gives two lines, not three.
            string[] texts = data.Text.Split(new[] {'\n', '\r'}, StringSplitOptions.RemoveEmptyEntries);
            // With exactly one line, the whole original Text is printed inline after the label in
            // strong style. With zero or several lines, a heading paragraph is followed by one
            // Line call per piece, each passed 1 and strong style.
            if (texts.Length == 1)
                HistoryHtmlStringBuilderHelper.Text(HistoryHtmlStringBuilderHelper.ParagraphStart(description).Append("Remark text: "), HistoryHtmlStyleEnum.Strong, data.Text).ParagraphEnd();
            else
                {
                    HistoryHtmlStringBuilderHelper.Paragraph(description, "Remark text:");
                    foreach (string text in texts)
                        HistoryHtmlStringBuilderHelper.Line(description, text, 1, HistoryHtmlStyleEnum.Strong);
                }

            // The ending paragraph is appended after the text; None leaves the description
            // unchanged.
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
