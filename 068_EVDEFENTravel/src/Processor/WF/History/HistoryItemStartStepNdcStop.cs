/*
 * Logs that a start step stopped because the booking was created through NDC. RecordAsync takes
 * the booking instead of a GDS session and passes null as the session. It stores the PNR and the
 * booking's NDC marker, and the title and details interpolate those stored values.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepNdcStop : HistoryItemStepBase
    {
        #region Boilerplate

        // ReSharper disable InconsistentNaming
        private const int Id = 3157;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepNdcStop()
            : base(Id, ItemClass)
        {
            
        }
        // ReSharper restore InconsistentNaming
        #endregion Boilerplate

        #region Minmal recording

        public static Task<HistoryEvent> RecordAsync(
            DataContext context, 
            GdsStartStepBase step,
            EVDEFEN.Travel.DataFabric.GdsBooking book,
            CancellationToken ct = default)
        {
            // No GDS session is involved in this check, so null is passed in its place.
            return RecordAsync(context, Id, ItemClass, null,
                new Data
                {
                    StepId = step.Id,
                    Pnr = book.PNR,
                    Marker = book.NdcMarker
                }, ct);
        }
        #endregion

        #region Methods

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no data the PNR interpolates as empty, giving "The reservation  was created
            // using NDC."
            return $"The reservation {data?.Pnr} was created using NDC.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The stored NDC marker follows the fixed explanation on its own line; it is empty
            // when data is missing.
            return $"Processing is stopped due to the using of NDC, which is not supported by PNR pricing schemes.\n{data?.Marker}";
        }
        #endregion

        #region Data

        public class Data : DataBase
        {
            public string Pnr { get; set; }
            public string Marker { get; set; }
        }
        #endregion
    }
}
