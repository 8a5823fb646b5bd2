/*
 * Records a dry-run history entry for remarks that would have been written to the reservation but
 * were not. Record packs the remark lines into Data through FastRecord under the shared Id and
 * ItemClass. ShowTitle and ShowDetails read the same Data back with GetData and pick singular or
 * plural wording from the number of lines.
 */
using System;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History

{
    public class HistoryItemWriteRemarkActionDryRun : HistoryItemBase
    {
        /// <summary>
        /// Payload stored with the entry; each array element is one remark line.
        /// </summary>
        public class Data
        {
            public string[] Text { get; set; }
        }

        private const int Id = 5175;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemWriteRemarkActionDryRun() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string[] text)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
                                                           {
                                                               Text = text
                                                           });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Only exactly one line gives the singular title; null Data, a null array, an empty
            // array or two or more lines all fall to the plural wording.
            return data?.Text?.Length == 1 ?
                       "The remark should added to the reservation but was ignored due to dry run mode." :
                       "The remarks should be added to the reservation but was ignored due to dry run mode.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            System.Text.StringBuilder text = new System.Text.StringBuilder();

            // Null or empty Text matches neither branch, so an empty string is returned rather
            // than null.
            if (data.Text?.Length == 1)
                {
                    text.Append("Remark: ").AppendLine(data.Text[0]);
                }
            else if (data.Text?.Length > 1)
                {
                    text.AppendLine("Remarks:");
                    foreach (string t in data.Text)
                            {
                                text.Append('\t').AppendLine(t);
                            }
                }
            return text.ToString();
        }
    }
}
