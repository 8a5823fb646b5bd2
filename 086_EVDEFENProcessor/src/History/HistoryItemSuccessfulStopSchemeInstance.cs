/*
 * Defines history event 1010, which marks the successful end of a scheme instance's processing
 * session. It stores the same snapshot as the plain stop event, the instance state and optional
 * next run, but its title describes the final state of a completed session.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Записывает событие успешного завершения сессии обработки экземпляра схемы
    /// </summary>
    public class HistoryItemSuccessfulStopSchemeInstance : HistoryItemBase
    {
        private const int Id = 1010;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <inheritdoc />
        public HistoryItemSuccessfulStopSchemeInstance() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Записывает событие успешной остановки указанного экземпляра схемы
        /// </summary>
        public static Task RecordAsync(DataContext context, SchemeInstance instance, CancellationToken ct = default)
        {
            // The state and next run are copied from the instance at the moment of the call, so
            // later changes to the instance do not alter this record.
            return FastRecordAsync(context, Id, ItemClass, data: new Data { State = instance.State, NextRun = instance.NextRun }, ct: ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // For example, a stored Completed-like state with a null NextRun, or a record with no
            // data at all, both take the "Next run is not scheduled" branch. A set NextRun is
            // printed as UTC using the United Kingdom culture.
            return data == null || !data.NextRun.HasValue ? $"Processing session completed successfully with final state \"{data?.State}\". Next run is not scheduled." : $"Processing session completed successfully with final state \"{data?.State}\". The next run is scheduled for {data?.NextRun.Value.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo)}.";
        }

        public class Data
        {
            public WorkItemStateEnum State { get; set; }
            public DateTime? NextRun { get; set; }
        }
    }
}
