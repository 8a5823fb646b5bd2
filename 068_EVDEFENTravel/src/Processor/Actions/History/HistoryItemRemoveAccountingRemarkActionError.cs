/*
 * Records a warning history event when removing Document Itinerary remarks fails, keeping the
 * remark texts and the error message. It also overrides OnGetShortError to give a one-line error
 * summary alongside the title and detail texts.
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
    public class HistoryItemRemoveAccountingRemarkActionError : HistoryItemBase
    {
        private const int Id = 5208;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemRemoveAccountingRemarkActionError() : base(Id, ItemClass)
        {
        }
		public static void Record(DataContext context, GdsSession gdsSession, string[] text, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Text = text,
				Error = error,
			});
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] text, string error, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Text = text,
				Error = error,
			}, ct);
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var d = GetData<Data>(historyEvent);

			// Example: Error "TIMEOUT" gives "Remove DI remark TIMEOUT"; a null payload or a blank
			// error gives "Remove DI remark error".
			return string.IsNullOrWhiteSpace(d?.Error) ? "Remove DI remark error" : "Remove DI remark " + d.Error;
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var d = GetData<Data>(historyEvent);

            // Singular wording is used only for exactly one remark; null or empty arrays use the
            // plural.
            return d?.Text?.Length != 1
                ? "Error on removing Document Itinerary remarks from reservation."
                : "Error on removing Document Itinerary remark from reservation.";
        }

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var d = GetData<Data>(historyEvent);

            if (d == null)
                return null;
            var sb = new System.Text.StringBuilder();

            // Null or empty remark arrays add no header. With no error either, the result is an
            // empty string, while a missing payload gives null.
            if (d.Text?.Length > 0)
            {
                sb.AppendLine(d.Text.Length == 1
                    ? "Cannot remove the following Document Itinerary remark:"
                    : "Cannot remove the following Document Itinerary remarks:");
                foreach (var t in d.Text)
                {
                    sb.Append('\t').AppendLine(t);
                }
            }

            // The error line is added last, without a trailing newline.
            if (!string.IsNullOrWhiteSpace(d.Error))
                sb.AppendFormat("Error: {0}", d.Error);
            return sb.ToString();
		}

		public class Data
        {
            public string[] Text { get; set; }

            public string Error { get; set; }
        }
    }
}
