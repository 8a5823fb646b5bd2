/*
 * Records that Document Itinerary remarks would have been removed from the reservation but were
 * left in place in dry-run mode. The event keeps the remark texts. ShowTitle picks singular or
 * plural wording and ShowDetails lists the remarks.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRemoveAccountingRemarkActionDryRun : HistoryItemBase
    {
        private const int Id = 5205;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

        public HistoryItemRemoveAccountingRemarkActionDryRun() : base(Id, ItemClass)
        {
        }
		public static void Record(DataContext context, GdsSession gdsSession, string[] text)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Text = text,
			});
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] text, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Text = text,
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var d = GetData<Data>(historyEvent);

            // Singular wording is used only for exactly one remark; null, empty or longer arrays
            // all get the plural text.
            return d?.Text?.Length != 1
                ? "The Document Itinerary remarks should be removed from reservation but was ignored due to dry run mode."
                : "The Document Itinerary remark should removed from reservation but was ignored due to dry run mode.";
        }

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var d = GetData<Data>(historyEvent);

            // A missing payload gives null, while a payload with no remarks gives an empty string.
            if (d == null)
                return null;
            var sb = new System.Text.StringBuilder();

            if (d.Text?.Length == 1)
            {
                sb.Append("Document Itinerary remark: ").AppendLine(d.Text[0]);
            }
            else if (d.Text?.Length > 1)
            {
                // Several remarks go one per tab-indented line under a shared header.
                sb.AppendLine("Document Itinerary remarks:");
                foreach (var t in d.Text)
                {
                    sb.Append('\t').AppendLine(t);
                }
            }

            return sb.ToString();
		}

        public class Data
        {
            public string[] Text { get; set; }
        }
    }
}
