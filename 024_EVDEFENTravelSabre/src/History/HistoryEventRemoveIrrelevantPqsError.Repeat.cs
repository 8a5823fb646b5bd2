/*
 * Records and displays a quality-control history event for a failed removal of PQs. Record packs
 * the error text and PQ numbers into a Data payload and stores it through FastRecord. ShowDetails
 * reads that payload back with GetData and formats it as text, while ShowTitle returns fixed text.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryEventRemoveIrrelevantPqsError : HistoryItemBase
    {
        /// <summary>
        /// The same Id and ItemClass go to both the base constructor and FastRecord.
        /// </summary>
        private const int Id = 11016;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.QualityControl;

        public HistoryEventRemoveIrrelevantPqsError()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, GdsSession gdsSession, string error, string[] pqNumbers)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data()
            {
                Error = error,
                PqNumbers = pqNumbers,
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "An error occurred while deleting irrelevant PQs.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // If no payload can be read, the result is null rather than an empty string.
            if(null == data)
                return null;

            var result = new StringBuilder();
            if(!string.IsNullOrWhiteSpace(data.Error))
            {
                result.Append("Error: ");
                result.AppendLine(data.Error);
            }

            // Through ?., a null array compares as false, so null and empty arrays both skip this
            // part.
            if(data.PqNumbers?.Length > 0)
            {
                result.Append("Expected to delete PQs with numbers: ");
                result.AppendLine(StringExtender.JoinLiterary(data.PqNumbers, " and "));
            }

            // If both parts were skipped, this is an empty string.
            return result.ToString();
        }

        public class Data
        {
            public string Error { get; set; }
            public string[] PqNumbers { get; set; }
        }
    }
}
