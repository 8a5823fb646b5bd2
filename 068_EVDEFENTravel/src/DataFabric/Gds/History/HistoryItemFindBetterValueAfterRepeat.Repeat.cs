using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// Item in history: GDS activity. Second attempt was beneficial.
    /// </summary>
    public class HistoryItemFindBetterValueAfterRepeat : HistoryItemBase
    {
        /// <summary>
        /// Id is stored with each event and must stay unique among history items and unchanged once
        /// events exist.
        /// </summary>
        private const int Id = 4205;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.GdsBusiness;

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItemFindBetterValueAfterRepeat"/> class.
        /// </summary>
        public HistoryItemFindBetterValueAfterRepeat()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record history item on the moment in the stack.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="gdsSession">GDS session descriptor.</param>
        /// <param name="dryRun">True if dry run is performed. The reservation is not updated.</param>
        /// <param name="pricingDuration">Duration of the first pricing.</param>
        /// <returns>Session history event descriptor.</returns>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, bool dryRun, long pricingDuration)
        {
            // gdsSession must not be null, since its GDSType is read; the created event is
            // returned to the caller.
            return Record(context, Id, ItemClass, gdsSession, new Data
                {
                    Gds = gdsSession.GDSType,
                    DryRun = dryRun,
                    PricingDuration = pricingDuration
                });
        }

        /// <summary>
        /// Show the title.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="historyEvent">History event.</param>
        /// <returns>Title to show.</returns>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing data object counts as not a dry run, so the second message is shown with
            // an empty GDS name.
            return data?.DryRun == true
                ? $"The possibility to improve the booking was found after second request in {data.Gds}."
                : $"Improvement in the cost of the reservation is made after the second request for a price in {data?.Gds}.";
        }

        /// <summary>
        /// Show the details.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="historyEvent">History event.</param>
        /// <returns>Details to show.</returns>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // PricingDuration is in milliseconds; 1500 prints as "First pricing duration: 1500ms".
            // With no data the number is empty.
            return
                $"First pricing duration: {data?.PricingDuration}ms\n"+
                "The first pricing request did not return the better value for reservation.";
        }

        /// <summary>Данные для исторического события.</summary>
        public class Data
        {
            /// <summary>GDS.</summary>
            public GdsEnum Gds { get; set; }

            /// <summary>True если имитация прохода.</summary>
            public bool DryRun { get; set; }

            /// <summary>Длительность первой попытки в мс.</summary>
            public long PricingDuration { get; set; }
        }
    }
}
