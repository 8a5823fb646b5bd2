/*
 * Records and renders a history event saying that an offered fare basis matches an excluded mask
 * and is ignored. RecordAsync takes the office code from the evaluation's PCC rather than from a
 * separate argument. It stores that code together with the GDS type, the matching segment
 * descriptor and the mask, then calls FastRecordAsync. ShowTitle and ShowDetails rebuild the text
 * from that stored Data.
 */
using System.Threading.Tasks;
using BrivoLio;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// 0x0FDA
    /// </summary>
    public class HistoryItemFindBetterValueExcludedFareBasis : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 0x0FDA;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.AdditionalRecords;

        public class Data
        {
            public BrivoLio.GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public FlightSegmentValuedDescriptor Descriptor { get; set; }
            public string Mask { get; set; }
        }

        public HistoryItemFindBetterValueExcludedFareBasis() : base(Id, ItemClass)
        { }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsEvaluation price, FlightSegmentValuedDescriptor descriptor, 
            string farebasisMask, System.Threading.CancellationToken ct)
        {
            // Pcc comes from price.PCC, so a null price fails here before anything is recorded.
            var d = new Data() { Gds = gdsSession.GDSType, Pcc = price.PCC, Descriptor = descriptor, Mask = farebasisMask };
            return FastRecordAsync(context, Id, ItemClass, gdsSession, d, ct);
        }

        public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            // Without data the GDS defaults to 0 and the quotes stay empty, but a title is still
            // returned.
            return GdsSession.PccName(d?.Gds ?? 0) + " '" + d?.Pcc + "': The offered farebasis is an exception. Ignore it.";
        }

        public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            if (d == null)
                return null;
            // The mask is quoted first, then the segment descriptor is printed with the stored GDS
            // type as its last argument.
            return "Evaluation contains segment that matches the mask '" + d.Mask + "':\n" + 
                d.Descriptor.ToString(true, true, d.Gds);
        }
    }
}
