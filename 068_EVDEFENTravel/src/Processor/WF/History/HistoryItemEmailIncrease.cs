/*
 * Defines an informational history item that stores a signed money change after rebooking, a
 * caller title and the session's GDS type, and turns them back into a readable title. RecordAsync
 * packs the values into Data and hands it to FastRecordAsync under the fixed Id and class.
 * ShowTitle later reads the same Data back from the stored event.
 */
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemEmailIncrease : HistoryItemBase
    {
        /// <summary>
        /// The same Id goes to the base constructor and to FastRecordAsync, so recording and
        /// display agree on the item type.
        /// </summary>
        private const int Id = 3053;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemEmailIncrease() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string historyTitle, MoneyValue operatorIncrease, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, HistoryTitle = historyTitle, Increase = operatorIncrease }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // A missing Data or a null amount falls back to a generic sentence that leaves out
            // HistoryTitle.
            if (data?.Increase == null)
                return "The reservation value changed by rebooking was detected due to systems detection of lower fare and manual involvement by the operator.";
            // Zero counts as a decrease. For an amount of -25, the second branch negates the value
            // and prints 25 after "decreased of".
            return data.Increase.Amount > 0
                ? data.HistoryTitle + ". Reservation total increase of " + data.Increase.ToMoneyString() + " by rebooking was detected due to systems detection of lower fare and manual involvement by the operator."
                : data.HistoryTitle + ". Reservation total decreased of " + (-data.Increase).ToMoneyString() + " by rebooking was detected due to systems detection of lower fare and manual involvement by the operator.";
        }

        public class Data
        {
            public string HistoryTitle { get; set; }
            public GdsEnum Gds { get; set; }
            public MoneyValue Increase { get; set; }
        }
    }
}
