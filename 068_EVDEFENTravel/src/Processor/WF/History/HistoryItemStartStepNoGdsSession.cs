/*
 * Logs that a start step could not obtain an open GDS session for a scheme instance. Because no
 * session exists, RecordAsync passes null for it. It stores the GDS type, the instance's Guid and
 * main item id, and an optional error text, and the title and details are built from those stored
 * values.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepNoGdsSession : HistoryItemStepBase
    {
        #region Boilerplate

        // ReSharper disable InconsistentNaming
        private const int Id = 3143;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepNoGdsSession()
            : base(Id, ItemClass)
        {

        }
        // ReSharper restore InconsistentNaming
        #endregion Boilerplate

        #region Minmal recording

        public static Task<HistoryEvent> RecordAsync(
            DataContext context,
            GdsStartStepBase step,
            SchemeInstance instance,
            GdsEnum gds, string error,
            CancellationToken ct = default)
        {
            // Null is passed for the session because this entry records that none could be opened.
            return RecordAsync(context, Id, ItemClass, null,
                new Data
                {
                    StepId = step.Id,
                    InstanceId = instance.GuidId,
                    MainItemId = instance.MainItemId,
                    Gds = gds,
                    Error = error,
                }, ct);
        }
        #endregion

        #region Methods

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With missing data the title falls back to the word GDS; otherwise the enum name of
            // the stored GDS type is shown.
            return $"Cannot get opened {data?.Gds.ToString() ?? "GDS"} session.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            // A null, empty or whitespace error omits the Error line. Otherwise that line comes
            // first, followed by the instance id and main item id, each quoted on its own line.
            return string.IsNullOrWhiteSpace(data.Error)
                ? $"Instance id: '{data.InstanceId}'.\nMain item id: '{data.MainItemId}'.\nLook for other errors for details."
                : $"Error: {data.Error}\nInstance id: '{data.InstanceId}'.\nMain item id: '{data.MainItemId}'.\nLook for other errors for details.";
        }
        #endregion

        #region Data

        public class Data : DataBase
        {
            public Guid InstanceId { get; set; }
            public string MainItemId { get; set; }
            public string Error { get; set; }
            public GdsEnum Gds { get; set; }
        }
        #endregion
    }
}
