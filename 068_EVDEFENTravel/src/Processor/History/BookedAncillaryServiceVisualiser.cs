/*
 * Builds a snapshot of a booking's ancillary services, keeping passenger names and readable flight
 * segment labels next to each service, then renders it as history text or HTML. CreateAsync
 * resolves passengers and segments once, so Print works only from the stored dictionaries and the
 * Services array. CleanupPersonalDataAsync rewrites the stored names in place. Print uses a plain
 * list for one passenger and a grid with one column per passenger otherwise.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.OptionalService;
using System.Text;
using BelbeRix;
using EVDEFEN.Processor;
using BelbeRix.HtmlHistory;

namespace EVDEFEN.Travel.Processor.History;

public class BookedAncillaryServiceVisualiser
{
    public static async Task<BookedAncillaryServiceVisualiser>
        CreateAsync(DataContext context, IEnumerable<BookedAncillaryService> services, GdsBooking book, CancellationToken ct)
    {
        // Null or empty input yields null rather than an empty visualiser, so callers must handle
        // a missing result.
        if (services == null)
            return null;

        var bookedAncillaryServices = services as BookedAncillaryService[] ?? services.ToArray();
        if (bookedAncillaryServices.Length == 0)
            return null;
     
        var paxTattoos = bookedAncillaryServices.Select(x => x.PaxIndex).Distinct().ToArray();

        // Only non-deleted passengers referenced by some service are kept, matched with
        // PaxTattoosComparer. The resulting dictionary uses default string keys, and ToDictionary
        // throws if two kept passengers share a PaxIndex.
        var paxes = (await book.GetPassengersAsync(context, getDeleted: false, ct: ct))
            .Where(x => paxTattoos.Any(t => PaxTattoosComparer.Default.Equals(t, x.PaxIndex)))
            .OrderBy(x=>x.PaxIndexCryptic)
            .ToDictionary(x => x.PaxIndex, x => x.FullName);

        var allFlightSegments = book.GetAllFlightSegments(context);
        
        Dictionary<int, string> segments = [];
        List<Data> data = [];

        foreach (var svc in bookedAncillaryServices)
        {
            var segment = 
                allFlightSegments.FirstOrDefault(x =>
                    svc.EqualSegment(x));
            // TryAdd keeps the first label for each segment number. A service with no matching
            // segment gets number 0 and has no entry in Segments, so Print never shows it.
            if (segment != null)
                segments.TryAdd(segment.SegmentNumber, segment.ToHumanString());
            
            data.Add(new Data(svc.PaxIndex, segment?.SegmentNumber ?? 0, svc.ServiceType, svc.Quantity,
                svc.SupplierCode, svc.SsrCode, svc.RficCode, svc.RficSubcode, svc.Name, svc.TotalPrice));
        }

        return new BookedAncillaryServiceVisualiser() { PaxNames = paxes, Segments = segments, Services = data.ToArray() };
    }

    public required Dictionary<string, string> PaxNames { set; get; } // pax tattoo, printname
    public required Dictionary<int, string> Segments { set; get; } // segment number, humanstring

    public required Data[] Services { set; get; }

    /// <summary>
    /// Every stored name is replaced, either by the PrintName of the destroyed entry with a
    /// matching tattoo or by the fixed placeholder. Example: {A: name} with an empty list becomes
    /// the placeholder and returns true, and a second call returns false.
    /// </summary>
    public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed,
        CancellationToken cancellationToken)
    {
        bool modified = false;

        foreach (var pair in PaxNames)
        {
            var removedPax = destroyed.FirstOrDefault(x =>
                PaxTattoosComparer.Default.Equals(x.PaxIndex, pair.Key));

            var newName = removedPax?.PrintName ?? "Passenger data removed";

            if (pair.Value == newName)
                continue;

            PaxNames[pair.Key] = newName;
            modified = true;
        }
        
        return Task.FromResult(modified);
    }

    public void Print(StringBuilder sb, bool asHtml)
    {
        if (PaxNames.Count == 1) // все сервисы на 1 пассажира
        {
            if (asHtml)
                sb.Paragraph(PaxNames.First().Value);
            else
                sb.AppendLine(PaxNames.First().Value);

            // The four unnamed columns are segment label, type with quantity, RFIC code/subcode or
            // blank, and name. Only the first service found for each segment is shown.
            var table = new TextTable(null, new string[4]);
            foreach (var pair in Segments)
            {
                var svc = Services.FirstOrDefault(s => s.SegmentNumber == pair.Key);
                table.Add([pair.Value, svc?.ServiceType + " " + svc?.Quantity, string.IsNullOrEmpty(svc?.RficCode) ? null : svc.RficCode + "/" + svc.RficSubcode, svc?.Name]);
            }
            if (asHtml)
                table.PrintHtml(sb, false, false, true);
            else
                table.Print(sb, false, false, true);
        }
        else
        {
            // Zero names also ends up here, which prints a table with only the segment column.
            var pax = PaxNames.Keys.ToArray(); // pax tattoo
            List<string> headers = [null];
            for (var i = 0; i < pax.Length; i++)
            {
                headers.Add($"P{i + 1}");
                if (asHtml)
                    sb.LineStart().Text(HistoryHtmlStyleEnum.Bold, $"P{i + 1}").Append(": ").Append(PaxNames[pax[i]]).LineEnd();
                else
                    sb.Append($"P{i + 1}: ").AppendLine(PaxNames[pax[i]]);
            }
            var table = new TextTable(null, headers.ToArray());
            foreach (var pair in Segments)
            {
                List<string> items = [pair.Value];
                foreach (var paxTattoo in pax)
                {
                    // Each cell holds the first service for that segment and passenger, or stays
                    // empty. Services of passengers missing from PaxNames get no column.
                    var svc = Services.FirstOrDefault(s =>
                        s.SegmentNumber == pair.Key && PaxTattoosComparer.Default.Equals(s.PaxIndex, paxTattoo));

                    items.Add(svc == null ? null : $"{svc.ServiceType} {svc.Quantity} {svc.RficCode}/{svc.RficSubcode} {svc.Name}");
                }
                table.Add(items.ToArray());
            }
            if (asHtml)
                table.PrintHtml(sb, false, false, true);
            else
                table.Print(sb, false, false, true);
        }
    }
    
    /// <summary>
    /// Print reads none of SupplierCode, SsrCode or TotalPrice; they are only stored.
    /// </summary>
    public record Data(string PaxIndex, int SegmentNumber, OptionalServiceTypeEnum ServiceType, string Quantity,
        string SupplierCode, string SsrCode, string RficCode, string RficSubcode, string Name, MoneyValue TotalPrice);
}
