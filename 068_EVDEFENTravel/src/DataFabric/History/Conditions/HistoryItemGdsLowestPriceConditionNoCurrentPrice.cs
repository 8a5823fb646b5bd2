/*
 * Writes and renders a history event saying a GDS lowest-price condition found no current price
 * for a reservation. RecordAsync and Record both build one Data payload from the session (its GDS
 * type and current PNR), the condition (its Id and its CheckOnSeveralPCCs list) and the booking
 * date. They hand it to the base FastRecordAsync or FastRecord under Id 5001 and the Info class.
 * The parameterless constructor registers that same Id and class with the base. ShowTitle returns
 * fixed text and ShowDetails returns null, so nothing from the payload is shown.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.DataFabric.History.Conditions
{
    public class HistoryItemGdsLowestPriceConditionNoCurrentPrice : HistoryItemConditionBase
    {
#pragma warning disable CS0169
        private const int Id = 5001;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
#pragma warning restore CS0169

        public HistoryItemGdsLowestPriceConditionNoCurrentPrice()
            : base(Id, ItemClass) { }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsLowestPriceCondition condition, DateTime bookDate, CancellationToken ct)
            => FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id,
                Gds = gdsSession.GDSType,
                Pnr = gdsSession.CurrentPNR,
                BookDate = bookDate,
                Pccs = condition.CheckOnSeveralPCCs,
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
            => "No current price for reservation!";

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
            => null;

        /// <summary>
        /// ConditionId is not declared here; it comes from DataBase, and both record methods fill
        /// it from the condition's Id.
        /// </summary>
        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }

            public string Pnr { get; set; }

            public DateTime BookDate { get; set; }

            public string[] Pccs { get; set; }
        }

        public static void Record(DataContext context, GdsSession gdsSession, Processor.Conditions.GdsLowestPriceCondition condition,
            DateTime bookDate)
        {
            FastRecord(context, Id, ItemClass, gdsSession: gdsSession, new Data()
            {
                ConditionId = condition.Id,
                Gds = gdsSession.GDSType,
                Pnr = gdsSession.CurrentPNR,
                BookDate = bookDate,
                Pccs = condition.CheckOnSeveralPCCs,
            });
        }
    }
}
