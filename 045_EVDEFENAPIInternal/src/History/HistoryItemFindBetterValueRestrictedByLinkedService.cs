/*
 * Records and renders a warning history event saying that fare optimization is limited to
 * re-pricing because booked ancillary services are tied to flight segments. Record takes a
 * snapshot of the GDS type, the segments and the services and stores it in the nested Data object
 * that goes with the event. ShowDetails and ShowHtmlDetails later read that same object back to
 * build a plain-text or HTML explanation. CleanupPersonalDataAsync removes passenger data from it
 * and saves the event again.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.API.Internal.History
{
    public class HistoryItemFindBetterValueRestrictedByLinkedService : HistoryItemBase
    {
        /// <summary>
        /// Matches HistoryEventNumbers.HistoryItemFindBetterValueRestrictedByLinkedService; the
        /// same Id goes both to the base constructor and to FastRecord.
        /// </summary>
        const int Id = 14110;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        #region Constructors

        public HistoryItemFindBetterValueRestrictedByLinkedService() : base(Id, ItemClass, 0)
        {
        }
        #endregion

        #region Work methods

        /// <summary>
        /// Both visualizers are built at record time, so the stored event keeps the segments and
        /// services as they were when the restriction was found.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsOptionalService[] services, IEnumerable<FlightSegmentDescriptor> flightSegmentDescriptors)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data(
                gdsSession.GDSType,
                FlightSegmentDescriptorVisualizer.Create(flightSegmentDescriptors),
                OptionalServicesVisualizer.Create(context, services, book)));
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
            // Without stored services there is nothing to explain, so no details are returned. A
            // null Services array counts as zero and gives the plural wording: one service reads
            // "service", while zero or three read "services".
            if (data?.OptionalServices == null)
                return null;

            var sb = new StringBuilder();
            sb.AppendLine("Cost optimization is limited to re-pricing, as rebooking is prohibited.");
            sb.Append("This is due to the presence of booked ancillary service");
            if ((data.OptionalServices.Services?.Length ?? 0) != 1)
                sb.Append('s');
            sb.AppendLine(" associated with flight segments.");
            data.OptionalServices.Print(sb, asHtml: false);

            sb.AppendLine();
            sb.AppendLine("Pricing segments:");
            data.Segments.Print(data.Gds, sb, 1, false, false, null);

            return sb.ToString();
        }
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.OptionalServices == null)
                return null;

            var sb = new StringBuilder();
            // Builds the same wording as ShowDetails with the HTML builder helpers, where
            // LineStart and LineEnd wrap the sentence that gets pluralised in between.
            sb.Line("Cost optimization is limited to re-pricing, as rebooking is prohibited.").LineStart().Append("This is due to the presence of booked ancillary service");
            if ((data.OptionalServices.Services?.Length ?? 0) != 1)
                sb.Append('s');
            sb.Append(" associated with flight segments.").LineEnd();

            data.OptionalServices.Print(sb, asHtml: true);

            // A non-breaking-space paragraph acts as the blank line that AppendLine gives in the
            // plain-text version.
            sb.Paragraph("&nbsp;");
            sb.Line("Pricing segments:");
            data.Segments.Print(data.Gds, sb, 1, false, asHtml: true, tableCaption: null);

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Reads the Data object straight from the event and reports no change when the event
            // holds anything else.
            if (historyEvent.Data is not Data data)
                return false;

            bool hasChanges = false;

            // Only the services visualizer is cleaned. The event is saved only when that cleanup
            // reports a change, and the save result becomes the return value, so false means
            // either nothing changed or SaveAsync returned false.
            if (data.OptionalServices != null)
                hasChanges = await data.OptionalServices.CleanupPersonalDataAsync(context, destroyed, ct);

            if (hasChanges)
                hasChanges = await historyEvent.SaveAsync(context, false, ct);

            return hasChanges;
        }

        #endregion

        #region Nested DATA class for serialization

        public class Data
        {
            /// <summary>
            /// Both the Newtonsoft and the System.Text.Json attributes mark this constructor, so
            /// either serializer can rebuild stored events through it.
            /// </summary>
            [Newtonsoft.Json.JsonConstructor]
            [JsonConstructor]
            public Data(GdsEnum gds, FlightSegmentDescriptorVisualizer segments, OptionalServicesVisualizer optionalServices)
            {
                Gds = gds;
                Segments = segments;
                OptionalServices = optionalServices;
            }

            public GdsEnum Gds { get; set; }
            public FlightSegmentDescriptorVisualizer Segments { get; set; }
            /// <summary>
            /// Newtonsoft writes this property under the short key S, so events already stored with
            /// that key depend on the name staying the same.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("S")]
            public OptionalServicesVisualizer OptionalServices { get; set; }
        }

        #endregion
    }
}
