/*
 * Logs that a start step found a reservation without an itinerary. RecordAsync stores only the
 * step id, the payload class adds no fields, and the title is fixed text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepNoItinerary : HistoryItemStepBase
    {
        #region Boilerplate

        // ReSharper disable InconsistentNaming
        private const int Id = 3048;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepNoItinerary() : base(Id, ItemClass)
        {
            
        }
        // ReSharper restore InconsistentNaming
        #endregion Boilerplate

        #region Minmal recording

        public static Task<HistoryEvent> RecordAsync(DataContext context,
            GdsSession gdsSession, GdsStartStep step, CancellationToken ct = default)
        {
            // Unlike most sibling entries, the item class is given directly here instead of
            // through the ItemClass constant.
            return RecordAsync(context,
                Id,
                step.OutOfItineraryIsFatal ? WorkHistoryItemClassEnum.Info : WorkHistoryItemClassEnum.Info, 
                gdsSession,
                new Data
                {
                    StepId = step.Id
                }, ct);
        }
        #endregion

        #region Methods

        /// <summary>
        /// The title does not read event data, so it is the same for every recorded event.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation has no itinerary.";
        }

        #endregion

        #region Data

        /// <summary>
        /// Adds nothing to DataBase; the step id set at record time is the whole payload.
        /// </summary>
        public class Data : DataBase
        {

        }
        #endregion
    }
}
