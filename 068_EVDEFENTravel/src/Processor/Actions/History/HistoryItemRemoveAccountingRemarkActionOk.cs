/*
 * Records that Document Itinerary remarks were removed from the reservation, keeping the remark
 * texts and how the GDS action ended. ShowTitle picks singular or plural wording. ShowDetails
 * lists the remarks and then adds a line describing the end action.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRemoveAccountingRemarkActionOk : HistoryItemBase
    {
        private const int Id = 5206;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

        public HistoryItemRemoveAccountingRemarkActionOk() : base(Id, ItemClass)
        {
        }
        /// <summary>
        /// actionEnd is stored as given and is read back only by ShowDetails.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, string[] text, GdsActionEndEnum actionEnd)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Text = text,
				ActionEnd = actionEnd,
			});
		}

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] text, GdsActionEndEnum actionEnd, CancellationToken ct = default)
        {
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Text = text,
				ActionEnd = actionEnd,
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var d = GetData<Data>(historyEvent);

            // Singular wording is used only for exactly one remark; null or empty arrays use the
            // plural.
            return d?.Text?.Length != 1
                ? "The Document Itinerary remarks are removed from reservation."
                : "The Document Itinerary remark is removed from reservation.";
        }

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var d = GetData<Data>(historyEvent);

            // A missing payload gives null; otherwise text is built even when there are no
            // remarks.
            if (d == null)
                return null;
            var sb = new StringBuilder();

            if (d.Text?.Length == 1)
            {
                sb.Append("Document Itinerary remark: ").AppendLine(d.Text[0]);
            }
            else if (d.Text?.Length > 1)
            {
                sb.AppendLine("Document Itinerary remarks:");
                foreach (var t in d.Text)
                {
                    sb.Append('\t').AppendLine(t);
                }
            }

            // Only ER and E add a closing line. Any other end value adds nothing, so the details
            // may hold only remarks or be empty.
            switch (d.ActionEnd)
            {
                case GdsActionEndEnum.ER:
                    sb.AppendLine("Changes are committed and the reservation is successfully re-read.");
                    break;
                case GdsActionEndEnum.E:
                    sb.AppendLine("Changes are committed and reservation is closed.");
                    break;
            }

            return sb.ToString();
        }


        public class Data
        {
            public string[] Text { get; set; }
            public GdsActionEndEnum ActionEnd { get; set; }
		}
    }
}
