/*
 * Records and shows a job-class history entry for a failed attempt to delete irrelevant PQs.
 * Record and RecordAsync wrap the error text and PQ numbers in a Data object and pass it to the
 * base class's fast-record helpers with this type's fixed id and class. ShowTitle gives a fixed
 * message, and ShowDetails reads the stored Data back to build a text report.
 */
using BrivoLio;
using BrivoLio.History;
using WebLogBase;
using BelbeRix;
using System.Text;
using System.Threading.Tasks;
using EVDEFEN.Processor.History;
using System.Threading;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryEventRemoveIrrelevantPqsError : HistoryItemBase
    {
        private const int Id = HistoryEventNumbers.HistoryEventRemoveIrrelevantPqsError;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Job;

        /// <summary>
        /// ShowDetails reads this payload back through GetData&lt;Data&gt;, so its shape must match
        /// what Record and RecordAsync store.
        /// </summary>
        public class Data
        {
            public string Error { get; set; }
            public string[] PqNumbers { get; set; }
        }

        public HistoryEventRemoveIrrelevantPqsError() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, string error, string[] pqNumbers)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Error = error, PqNumbers = pqNumbers });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string error, string[] pqNumbers, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Error = error, PqNumbers = pqNumbers }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return $"An error occurred while deleting irrelevant PQs.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var result = new StringBuilder();

            // Each line is optional: a blank error or a null or empty PQ list is left out, so an
            // event with neither gives an empty string, while missing data gives null.
            if (!string.IsNullOrWhiteSpace(data.Error))
            {
                result.Append("Error: ");
                result.AppendLine(data.Error);
            }

            if (data.PqNumbers?.Length > 0)
            {
                result.Append("Expected to delete PQs with numbers: ");
                result.AppendLine(data.PqNumbers.JoinLiterary(" and "));
            }

            return result.ToString();
        }
    }
}
