/*
 * Defines history event 1009, written when a scheme instance stops. RecordAsync takes a snapshot
 * of the instance's state and optional next run time, and ShowTitle turns that snapshot into a
 * sentence saying whether another run is scheduled.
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
    /// Записывает событие остановки экземпляра схемы
    /// </summary>
    public class HistoryItemStopSchemeInstance : HistoryItemBase
    {
        private const int Id = 1009;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <inheritdoc />
        public HistoryItemStopSchemeInstance() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Записывает событие остановки указанного экземпляра схемы
        /// </summary>
        public static Task RecordAsync(DataContext context, SchemeInstance instance, CancellationToken ct = default)
        {
            // State and NextRun are read at call time, so the record shows the instance as it was
            // when RecordAsync was invoked. If no token is given, ct defaults to none.
            return FastRecordAsync(context, Id, ItemClass, data: new Data { State = instance.State, NextRun = instance.NextRun }, ct: ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Missing data and a null NextRun both produce the "not scheduled" wording. Only a
            // stored NextRun is formatted, as UTC with the United Kingdom culture.
            return data == null || !data.NextRun.HasValue ? $"Stop instance with state \"{data?.State}\". Next run is not scheduled." : $"Stop instance with state \"{data?.State}\". The next run is scheduled for {data?.NextRun.Value.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo)}.";
        }

        public class Data
        {
            public WorkItemStateEnum State { get; set; }
            public DateTime? NextRun { get; set; }
        }
    }
}
