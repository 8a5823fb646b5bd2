/*
 * Records and renders an event saying that EMD issuance was stopped because the optional services
 * chosen for issuance contain duplicates. Record builds an OptionalServicesVisualizer from the
 * duplicate services and the booking, stores it as Dups under id 4083, and returns the
 * HistoryEvent. The payload also has an Obsolete array of per-service visualizers, Duplicates. The
 * text and HTML renderers try Dups first and fall back to that array. CleanupPersonalDataAsync
 * clears personal data in whichever parts are present.
 */
using Newtonsoft.Json;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemEmdIssuanceStoppedOnOptionalServicesDuplicates : HistoryItemBase
{
    private const int Id = 4083;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.IxteLiximary;

    public HistoryItemEmdIssuanceStoppedOnOptionalServicesDuplicates() : base(Id, ItemClass) { }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsBooking book, IEnumerable<GdsOptionalService> duplicates)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            Dups = OptionalServicesVisualizer.Create(context, duplicates, book)
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "The issuance of the EMD has been stopped because duplicates were found in optional services.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        // Dups wins when it is set. The Duplicates array is consulted only when Dups is null, and
        // null is returned when neither holds anything.
        if (data.Dups != null)
        {
            var sb = new StringBuilder();
            sb.AppendLine("The following optional services indicated for issuance are duplicated, which may be a problem:");
            data.Dups.Print(sb, false, 0);
            return sb.ToString();
        }

        if (data.Duplicates is { Length: > 0 })
        {
            var sb = new StringBuilder();
            sb.AppendLine("The following optional services indicated for issuance are duplicated, which may be a problem:");

            for (int i = 0; i < data.Duplicates.Length; i++)
            {
                // In the plain-text form, a line of 70 dashes separates consecutive services, with
                // none before the first.
                if (i > 0) sb.AppendLine().Append('-', 70).AppendLine();
                var o = data.Duplicates[i];
                o.Print(sb, 0);
            }

            return sb.ToString();
        }

        return null;
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        if (data.Dups != null)
        {
            var sb = new StringBuilder();
            sb.Paragraph("The following optional services indicated for issuance are duplicated, which may be a problem:", 0, HistoryHtmlStyleEnum.Normal);
            data.Dups.Print(sb, true, 0);
            return sb.ToString();
        }

        if (data.Duplicates is { Length: > 0 })
        {
            var sb = new StringBuilder();
            sb.Paragraph("The following optional services indicated for issuance are duplicated, which may be a problem:", 0, HistoryHtmlStyleEnum.Normal);
            // isFirst becomes true once the first service has been written, so the blank spacer
            // paragraph goes before every later service but not before the first.
            var isFirst = false;

            foreach (var o in data.Duplicates)
            {
                if (isFirst)
                {
                    sb.Paragraph(" ", 0, HistoryHtmlStyleEnum.Normal);
                }
                else
                    isFirst = true;

                o.PrintHtml(sb, 0);
            }

            return sb.ToString();
        }

        return null;
    }

    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // The payload is read straight from historyEvent.Data rather than through GetData.
        // Anything other than a Data instance returns false and does nothing.
        var data = historyEvent.Data as Data;
        if (data == null) return false;
        bool hasChanges = false;
        if (data.Dups != null)
            hasChanges = await data.Dups.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        if (data.Duplicates != null)
        {
            foreach (var o in data.Duplicates)
            {
                // A service that reports true counts as changed.
                hasChanges |= await o.CleanupPersonalDataAsync(context, destroyed, ct);
            }
        }

        // The event is saved only when some part reported a change, and the method then returns
        // the save result. With no change it returns false without saving.
        return hasChanges && await historyEvent.SaveAsync(context, false, ct);
    }

    public class Data
    {
        /// <summary>
        /// The JSON names "D" and "Dup" are the keys in the stored payload, so renaming the
        /// properties requires these attributes to stay unchanged.
        /// </summary>
        [JsonProperty("D")]
        [Obsolete]
        public OptionalServiceVisualizer[] Duplicates { get; set; }
        [JsonProperty("Dup")]
        public OptionalServicesVisualizer Dups { get; set; }
    }

}
