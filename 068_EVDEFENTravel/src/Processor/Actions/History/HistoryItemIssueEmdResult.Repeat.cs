/*
 * Records the outcome of an EMD issuance run for a booking and later renders it for the history
 * views. Record looks up each EMD number of each service among the booking's EMDs, keeps one
 * visualizer per display number, and separately wraps the services that have no EMD number string
 * as not issued. Any not-issued service raises the event class from Info to Error. ShowTitle,
 * ShowDetails and ShowHtmlDetails all read the same stored Data. The legacy NotIssued array is
 * only consulted when Services is null or empty.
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
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemIssueEmdResult : HistoryItemBase
    {
        private const int Id = 5350;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        public HistoryItemIssueEmdResult() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// services and book must be non-null, because Where runs over services and GetEmds is
        /// called on book before any check.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession session, GdsOptionalService[] services, GdsBooking book)
        {
            // May be null; the null-conditional lookup below then matches nothing, so every number
            // is skipped and no EMD visualizer is produced.
            GdsEmd[] bookEmdsAll = book.GetEmds(context);

            List<EmdVisualizer>  emdVisualizers = new List<EmdVisualizer>();

            // A null EmdNumbers array is filtered out here, since null?.Length > 0 evaluates to
            // false.
            foreach (var service in services.Where(x=> x.EmdNumbers?.Length > 0))
            {
                foreach (var emdNumber in service.EmdNumbers)
                {
                    GdsEmd emd = bookEmdsAll?.FirstOrDefault(x => x.EmdNumber == emdNumber);
                    // A number with no matching EMD on the booking is silently dropped rather than
                    // reported.
                    if (emd == null)
                    {
                        continue;
                    }
                    // Deduplicates on display number, so two EMD numbers that resolve to EMDs with
                    // the same DisplayEmdNumber yield one visualizer, the first one found.
                    if (emdVisualizers.Any(x => x.DisplayNumber == emd.DisplayEmdNumber))
                    {
                        continue;
                    }
                    emdVisualizers.Add(EmdVisualizer.Create(context, emd, book, true));
                }
            }
            // "Not issued" is judged by EmdNumbersString being null, empty or whitespace, a
            // separate test from the EmdNumbers array used above.
            var notIssued = OptionalServicesVisualizer.Create(context, services.Where(x => string.IsNullOrWhiteSpace(x.EmdNumbersString)), book);
            // The class is chosen per event: with, say, two not-issued services Count() is 2 and
            // the event is Error; a null or empty result gives Info.
            var historyEvent = HistoryItemBase.Record(context, Id, notIssued?.Count() > 0 ? WorkHistoryItemClassEnum.Error : WorkHistoryItemClassEnum.Info, session, new Data() { Emds = emdVisualizers.ToArray(), Services = notIssued });
            return historyEvent;
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The legacy NotIssued array counts too, so events stored with either Data shape show
            // the error title.
            if (data?.Services?.Count() > 0 || data?.NotIssued?.Length > 0 == true) return "EMD issuance has been completed with errors.";
            return "EMD issuance has been completed.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null) return null;

            var sb = new StringBuilder();
            if (data.Emds?.Length > 0 == true)
            {
                // Deduplicated again and ordered by display number with the default string
                // ordering, so stored numbers B, A, B print as A then B.
                var emds = data.Emds.DistinctBy(x => x.DisplayNumber).OrderBy(x => x.DisplayNumber).ToArray();
                // The singular heading has no colon while the plural one does.
                sb.AppendLine(emds.Length == 1 ? "Issued EMD" : "Issued EMDs:");
                foreach (var emd in emds)
                {
                    emd.Print(sb, 1);
                    sb.AppendLine();
                }
            }

            // Services takes precedence; the legacy NotIssued list is printed only when Services
            // is null or empty, never both.
            if (data.Services?.Count() > 0)
            {
                sb.AppendLine("Unable to issue EMD:");
                // The false flag selects plain-text output; ShowHtmlDetails makes the same call
                // with true.
                data.Services.Print(sb, false, 1);
            }
            else if (data.NotIssued?.Length > 0 == true)
            {
                sb.AppendLine("Unable to issue EMD:");
                foreach (var notIssued in data.NotIssued)
                {
                    notIssued.Print(sb, 1);
                    sb.AppendLine();
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Mirrors ShowDetails, but emits HTML paragraphs and uses a non-breaking-space paragraph
        /// as the blank separator between EMDs.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;

            var sb = new StringBuilder();
            if (data.Emds?.Length > 0 == true)
            {
                var emds = data.Emds.DistinctBy(x=>x.DisplayNumber).OrderBy(x => x.DisplayNumber).ToArray();
                sb.Paragraph(emds.Length == 1 ? "Issued EMD" : "Issued EMDs:");
                foreach (var emd in emds)
                {
                    emd.PrintHtml(sb, 1);
                    sb.Paragraph("&nbsp;");
                }
            }

            if (data.Services?.Count() > 0)
            {
                sb.Paragraph("Unable to issue EMD:");
                data.Services.Print(sb, true, 1);
            }
            else if (data.NotIssued?.Length > 0 == true)
            {
                sb.Paragraph("Unable to issue EMD:");
                foreach (var notIssued in data.NotIssued)
                {
                    notIssued.PrintHtml(sb, 1);
                    sb.Paragraph("&nbsp;");
                }
            }
            return sb.ToString();
        }


        /// <summary>
        /// Returns false without touching anything when the event payload is not this Data type.
        /// Changes from every visualizer are OR-ed together, so one change is enough to trigger a
        /// save.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            if (historyEvent.Data is not Data data) return false;
            bool hasChanges = false;

            foreach (EmdVisualizer visualizer in data.Emds)
            {
                hasChanges |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
            }
            if (data.Services != null) hasChanges |= await data.Services.CleanupPersonalDataAsync(context, destroyed, ct);
            if (data.NotIssued != null)
            {
                foreach (var visualizer in data.NotIssued)
                {
                    hasChanges |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
                }
            }

            // The event is saved only when something changed, and the method then reports the
            // save's own result instead of the raw change flag.
            if (hasChanges) hasChanges = await historyEvent.SaveAsync(context, ct: ct);
            return hasChanges;
        }

        /// <summary>
        /// Serialized as the event payload; Record fills Emds and Services, while NotIssued is
        /// still read by display and cleanup for events stored with that field.
        /// </summary>
        public class Data
        {
            public EmdVisualizer[] Emds { get; set; }

            [Obsolete("Use Services", false)]
            public OptionalServiceVisualizer[] NotIssued { get; set; }

            public OptionalServicesVisualizer Services { get; set; }
        }
    }
}
