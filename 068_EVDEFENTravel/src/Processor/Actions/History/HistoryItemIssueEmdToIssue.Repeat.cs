/*
 * Records, at Debug level, the optional services that are about to have EMDs issued for a booking.
 * Record fills only OptionalServices. The readers also accept two older payload shapes: a plain
 * string array and an array of per-service visualizers. ShowDetails tries the string array first,
 * then OptionalServices, then the visualizer array. ShowHtmlDetails renders only OptionalServices
 * and leaves everything else to the base class.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemIssueEmdToIssue : HistoryItemBase
    {
        private const int Id = 5266;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;
        public HistoryItemIssueEmdToIssue() : base(Id, ItemClass)
        {
        }
        /// <summary>
        /// No session is passed and nothing is returned; the event is written through FastRecord.
        /// </summary>
        public static void Record(DataContext context, GdsOptionalService[] services, GdsBooking book)
        {
            HistoryItemBase.FastRecord(context, Id, ItemClass, null, new Data() { OptionalServices = OptionalServicesVisualizer.Create(context, services, book)});
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Optional services for issuing EMD:";
        }
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // Events that carry plain strings are shown as those strings, one per line, and the
            // other fields are ignored.
            if (data.Services?.Length > 0) return string.Join("\n", data.Services);
            var sb = new StringBuilder();

            if (data.OptionalServices != null)
            {
                // The false flag gives plain text; the HTML view passes true.
                data.OptionalServices.Print(sb, false);
            }
            else if (data.Svcs?.Length > 0 == true)
            {
                foreach (OptionalServiceVisualizer osVis in data.Svcs)
                {
                    osVis.Print(sb, 1);
                }
            }
            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // Events without OptionalServices, i.e. the older shapes, fall back to the base class
            // rendering.
            if (data.OptionalServices == null) return base.ShowHtmlDetails(context, historyEvent);

            StringBuilder sb = new StringBuilder();
            data.OptionalServices.Print(sb, true);
            return sb.ToString();
        }


        /// <summary>
        /// Plain assignment first, then OR-accumulation, so a change in either payload shape marks
        /// the event dirty; it is saved only then, and the save result is returned.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            if (historyEvent.Data is not Data data) return false;
            bool hasChanges = false;
            if (data.OptionalServices != null) hasChanges = await data.OptionalServices.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
            if (data.Svcs != null)
            {
                foreach (OptionalServiceVisualizer visualizer in data.Svcs)
                {
                    hasChanges |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
                }
            }

            if (hasChanges) hasChanges = await historyEvent.SaveAsync(context, ct: ct);
            return hasChanges;
        }

        public class Data
        {
            [Obsolete("Use Svcs", false)]
            public string[] Services { get; set; }


            [Obsolete("Use OptionalServices", false)]
            public OptionalServiceVisualizer[] Svcs { get; set; }

            /// <summary>
            /// Newtonsoft stores this property under the name "OS", so stored events depend on that
            /// key rather than on the C# property name.
            /// </summary>
            [JsonProperty("OS")]
            public OptionalServicesVisualizer OptionalServices { get; set; }
        }
    }
}
