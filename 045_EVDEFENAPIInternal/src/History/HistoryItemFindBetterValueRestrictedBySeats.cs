/*
 * Records and renders a warning history event saying that fare optimization is limited to
 * re-pricing because reserved seats are tied to flight segments. Record puts the GDS type, a seat
 * table and the segments into the nested Data object stored with the event. ShowDetails and
 * ShowHtmlDetails read it back to produce plain-text or HTML output that lists the seats first and
 * then the pricing segments.
 */
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.API.Internal.History
{
    public class HistoryItemFindBetterValueRestrictedBySeats : HistoryItemBase
    {
        /// <summary>
        /// Equals HistoryEventNumbers.HistoryItemFindBetterValueRestrictedBySeats and is used both
        /// by the constructor and by Record.
        /// </summary>
        const int Id = 14111;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        #region Constructors

        public HistoryItemFindBetterValueRestrictedBySeats() : base(Id, ItemClass, 0)
        {
        }
        #endregion

        #region Work methods

        /// <summary>
        /// The booking goes to ReservedSeatVisualizer.Create so each seat can be matched to its
        /// flight segment at record time. The arguments follow the Data constructor order, with
        /// seats before segments.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsReservedSeat[] reservedSeats, FlightSegmentDescriptor[] flightSegmentDescriptors)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data(
                gdsSession.GDSType,
                ReservedSeatVisualizer.Create(context, reservedSeats, book),
                FlightSegmentDescriptorVisualizer.Create(flightSegmentDescriptors)));
        }
        #endregion

        #region Override methods

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Optimization is restricted. Segment changes are not permitted.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // No details are returned when no seats were stored. The count drives the plural, so
            // one seat reads "reserved seat" while zero or two read "reserved seats".
            if (data?.Seats == null)
                return null;

            var sb = new StringBuilder();
            sb.AppendLine("Cost optimization is limited to re-pricing, as rebooking is prohibited.");
            sb.Append("This is due to the presence of reserved seat");
            if (data.Seats.Count != 1)
                sb.Append('s');
            sb.AppendLine(" associated with flight segments.");
            // Seat rows are printed at indent 1, which the visualizer turns into four spaces of
            // plain-text indentation.
            data.Seats.Print(sb, isHtml: false, 1);

            sb.AppendLine();
            sb.AppendLine("Pricing segments:");
            data.Segments.Print(data.Gds, sb, 1, false, false, null);

            return sb.ToString();
        }
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.Seats == null)
                return null;

            var sb = new StringBuilder();
            // Mirrors the plain-text wording with the HTML helpers and wraps the pluralised
            // sentence between LineStart and LineEnd.
            sb.Line("Cost optimization is limited to re-pricing, as rebooking is prohibited.").LineStart().Append(" This is due to the presence of reserved seat");
            if (data.Seats.Count != 1)
                sb.Append('s');
            sb.Append(" associated with flight segments.").LineEnd();

            data.Seats.Print(sb, isHtml: true, 1);

            sb.Line(false);
            sb.Line("Pricing segments:");
            data.Segments.Print(data.Gds, sb, 1, false, asHtml: true, tableCaption: null);

            return sb.ToString();
        }
        #endregion

        #region Nested DATA class for serialization

        /// <summary>
        /// The constructor is marked for both Newtonsoft and System.Text.Json so either can rebuild
        /// stored events. Its parameter names match the property names, which both serializers use
        /// to bind values to it.
        /// </summary>
        public class Data
        {
            [Newtonsoft.Json.JsonConstructor]
            [JsonConstructor]
            public Data(GdsEnum gds, ReservedSeatVisualizer seats, FlightSegmentDescriptorVisualizer segments)
            {
                Gds = gds;
                Seats = seats;
                Segments = segments;
            }

            public GdsEnum Gds { get; set; }
            public ReservedSeatVisualizer Seats { get; set; }
            public FlightSegmentDescriptorVisualizer Segments { get; set; }
        }
        #endregion
    }
}
