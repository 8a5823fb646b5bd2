/*
 * Records and renders an info-level history event for the case where a fare component cannot be
 * matched to flight segments. Record and RecordAsync build the same Data payload from the GDS
 * session, the fare component and the segment descriptors. They hand that payload, with the
 * session, to the base class's FastRecord or FastRecordAsync. ShowTitle and ShowDetails later read
 * the payload back from the HistoryEvent through GetData<Data>() to produce a fixed title and a
 * multiline explanation. Data is therefore the contract between writing and reading, and its
 * property names must stay in step with both sides.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemNoSegmentsForComponent : HistoryItemBase
    {
        /// <summary>
        /// The same Id goes to the base constructor and to every FastRecord call, which ties the
        /// events stored here to this renderer.
        /// </summary>
        private const int Id = 1107;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemNoSegmentsForComponent()
            :base(Id, ItemClass)
        {
        }

        /// <summary>
        /// gdsSession and flightSegmentDescriptors must be non-null, because GDSType is read and
        /// Select is called on them. Each descriptor is passed through FlightSegmentDescriptor's
        /// constructor, so the payload holds newly constructed instances rather than the caller's
        /// array elements.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsFareComponent fareComponent, FlightSegmentDescriptor[] flightSegmentDescriptors)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data
                {
                    Gds = gdsSession.GDSType,
                    FareComponent = fareComponent,
                    FlightSegmentDescriptors = 
                        flightSegmentDescriptors
                            .Select(x => new FlightSegmentDescriptor(x))
                            .ToArray()
                });
        }

        /// <summary>
        /// Builds exactly the same payload as Record and passes ct through to the async base call,
        /// so any change to one payload must be mirrored in the other.
        /// </summary>
        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsFareComponent fareComponent, FlightSegmentDescriptor[] flightSegmentDescriptors, CancellationToken ct)
        {
            await FastRecordAsync(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data
                {
                    Gds = gdsSession.GDSType,
                    FareComponent = fareComponent,
                    FlightSegmentDescriptors = 
                        flightSegmentDescriptors
                            .Select(x => new FlightSegmentDescriptor(x))
                            .ToArray()
                }, ct);
        }

        /// <summary>
        /// The title is constant and does not depend on the payload, so it renders even when the
        /// data cannot be read.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Cannot match flight segments wit fare component.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // The result may be null, so each section checks data separately instead of returning
            // early.
            var data = historyEvent.GetData<Data>();

            StringBuilder sb = new StringBuilder();

            if (data?.FareComponent != null)
            {
                // For FromLocation "AAA" and ToLocation "BBB" the first line reads "For fare
                // component from AAA to BBB (…)", with the component's own ToString inside the
                // parentheses.
                sb.Append("For fare component from ")
                  .Append(data.FareComponent.FromLocation)
                  .Append(" to ")
                  .Append(data.FareComponent.ToLocation)
                  .Append(" (").Append(data.FareComponent)
                  .AppendLine(")");

                sb.AppendLine("cannot be found corresponding flight segments.");
            }

            if (data?.FlightSegmentDescriptors != null)
            {
                sb.AppendLine("Segments:");

                foreach (var segmentDescriptor in data.FlightSegmentDescriptors)
                {
                    // The stored Gds value is passed to each descriptor's ToString, so segments
                    // are formatted with the GDS type captured at recording time.
                    sb.AppendLine(segmentDescriptor.ToString(true, true, data.Gds));
                }
            }

            // The closing hint is always appended, so the details are never empty, even when data
            // is null.
            sb.AppendLine()
              .AppendLine("There may be no match between the departure and/or arrival point in the fare component and the airport in the segment.");

            return sb.ToString();
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            
            public GdsFareComponent FareComponent { get; set; }
            
            public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; set; }
        }
    }
}
