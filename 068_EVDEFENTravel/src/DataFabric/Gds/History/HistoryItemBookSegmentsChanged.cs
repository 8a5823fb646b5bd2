/*
 * Records and renders a history event saying that a booking's flight segments were changed
 * externally. Record packs the session's GDS type and the old and new segment descriptor arrays
 * into a Data object. It passes that object to FastRecord with the fixed id 4207 and the Gds
 * class. ShowDetails reads the same Data back through GetData and formats both lists for display.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemBookSegmentsChanged : HistoryItemBase
{
    private const int Id = 4207;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Gds;

    public HistoryItemBookSegmentsChanged() : base(Id, ItemClass) { }

    public static void Record(DataContext context, GdsSession gdsSession, FlightSegmentDescriptor[] oldSegmentDescriptors,
        FlightSegmentDescriptor[] newSegmentDescriptors)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            OldSegmentDescriptors = oldSegmentDescriptors,
            NewSegmentDescriptors = newSegmentDescriptors
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "External change in flight segments detected.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // A missing or unreadable payload gives null details. Otherwise both lists are rendered
        // with "\r\n" between segments, using the stored GDS type, under a previous and a current
        // heading.
        var data = GetData<Data>(historyEvent);
        return data != null ? 
            $"Previous segments:\n" +
            $"{FlightSegmentDescriptorHelper.ToHumanString(data.OldSegmentDescriptors, true, "\r\n", false, data.Gds)}\n" +
            $"Current segments:\n" +
            $"{FlightSegmentDescriptorHelper.ToHumanString(data.NewSegmentDescriptors, true, "\r\n", false, data.Gds)}\n\n" +
            "The booking is probably being processed by someone else at the same time." : null;
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public FlightSegmentDescriptor[] OldSegmentDescriptors { get; set; }
        public FlightSegmentDescriptor[] NewSegmentDescriptors { get; set; }
    }
}
