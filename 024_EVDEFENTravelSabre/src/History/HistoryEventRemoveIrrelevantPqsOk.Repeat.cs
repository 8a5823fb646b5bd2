/*
 * Records and renders a history event for the successful deletion of PQ numbers in a GDS session.
 * Record stores the numbers in a Data payload under the fixed Id and ItemClass. ShowDetails reads
 * that same payload back through GetData to list the numbers, and ShowTitle returns fixed text.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryEventRemoveIrrelevantPqsOk : HistoryItemBase
    {
        private const int Id = 11015;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Booking;

        /// <summary>
        /// Passing the same Id and ItemClass constants that Record uses keeps stored events and
        /// this renderer matched.
        /// </summary>
        public HistoryEventRemoveIrrelevantPqsOk() : base(Id, ItemClass,SpecialIndicatorEnum.None)
        {
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string[] pqNumbers)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data
                {
                    PqNumbers = pqNumbers
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Irrelevant PQs were successfully deleted.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var sb = new StringBuilder();

            // Null or empty PqNumbers leave the builder empty, so an empty string rather than null
            // is returned.
            if (data.PqNumbers?.Length > 0)
            {
                sb.Append("Deleted PQs with numbers: ");
                sb.AppendLine(data.PqNumbers.JoinLiterary(" and "));
            }

           
            return sb.ToString();
        }

        public class Data
        {
            public string[] PqNumbers { get; set; }
        }
    }
}
