/*
 * Records that a list of PQ numbers was deleted, as a Request-class history item with id 11015,
 * and renders such an item back as text. Record and RecordAsync wrap the numbers in a Data object
 * and hand it, with the fixed id and class, to the base FastRecord or FastRecordAsync. ShowTitle
 * and ShowDetails later read that object back through GetData<Data>. The constructor and the
 * recorders take the id and class from the same constants, so a stored item and its renderer stay
 * paired.
 */
namespace EVDEFEN.Travel.Sabre.History {

	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;
	using BrivoLio;
	using Helpers;
	using System.Threading;
	using System.Threading.Tasks;

    /// <summary>
    /// Remove irrelevant PQ successfully completed
    /// </summary>
    public class HistoryEventRemoveIrrelevantPqsOk : EVDEFEN.Processor.History.HistoryItemBase
    {

        /// <summary>
        /// Used by the constructor and by both recorders, so the two always agree on the id.
        /// </summary>
        private const int Id = 11015;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Request;

        public class Data
        {
            /// <summary>
            /// pq numbers which were removed
            /// </summary>
            public string[] PqNumbers { get; set; }
        }

        public HistoryEventRemoveIrrelevantPqsOk()
            : base(Id, ItemClass, BrivoLio.History.SpecialIndicatorEnum.None)
        { }

        /// <summary>
        /// Record this history event.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="gdsSession">GDS session.</param>
        /// <param name="pqNumbers">pq numbers which were removed.</param>
        public static void Record(DataContext context, GdsSession gdsSession, string[] pqNumbers)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                gdsSession,
				new Data()
                {
                    PqNumbers = pqNumbers
                });
        }

        /// <summary>
        /// Record this history event.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="gdsSession">GDS session.</param>
        /// <param name="pqNumbers">pq numbers which were removed.</param>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] pqNumbers, CancellationToken ct)
        {
            return FastRecordAsync(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data()
                {
                    PqNumbers = pqNumbers
                },
                ct);
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "Irrelevant PQs were successfully deleted.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return null;

			var details = new System.Text.StringBuilder();

            // The property pattern is false both for a null array and for an empty one, so in
            // either case nothing is appended.
            if (data.PqNumbers is { Length: not 0 })
            {
                details.Append("Deleted PQs with numbers: ");
                details.AppendLine(data.PqNumbers.JoinLiterary(" and "));
            }

            // When Data exists but holds no numbers, this returns an empty string rather than
            // null; only a missing Data object yields null.
            return details.ToString();
        }
	}
}
