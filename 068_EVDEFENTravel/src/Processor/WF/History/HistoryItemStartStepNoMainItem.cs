/*
 * Logs that the GdsBooking main item of a scheme instance could not be retrieved at start.
 * RecordAsync passes null for the session. It stores the instance's Guid and main item id so the
 * details can identify which instance failed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepNoMainItem : HistoryItemStepBase
    {
        #region Boilerplate

        // ReSharper disable InconsistentNaming
        private const int Id = 3073;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepNoMainItem()
            : base(Id, ItemClass)
        {
        }
        // ReSharper restore InconsistentNaming
        #endregion Boilerplate

        #region Minmal recording

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsStartStepBase step, SchemeInstance instance, CancellationToken ct = default)
        {
            // This overload takes no session, so null is passed.
            return RecordAsync(context, Id, ItemClass, null,
                new Data
                {
                    StepId = step.Id,
                    InstanceId = instance.GuidId,
                    MainItemId = instance.MainItemId,
                }, ct);
        }
        #endregion

        #region Methods

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Cannot get main item of type GdsBooking for scheme instance.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            // Both ids are quoted, so an empty main item id still shows visibly as ''.
            return $"Instance id: '{data.InstanceId}'.\nMain item id: '{data.MainItemId}'.\nLook for other errors for details.";
        }

        #endregion

        #region Data

        public class Data : DataBase
        {
            public Guid InstanceId { get; set; }
            public string MainItemId { get; set; }
        }
        #endregion
    }
}
