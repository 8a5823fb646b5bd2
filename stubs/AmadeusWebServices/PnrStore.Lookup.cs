// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: a copy of a stored PNR, a PNR stored as given, and the FA element of a ticket issued on it.
using System.Globalization;

namespace AmadeusWebServices;

public sealed partial class PnrStore
{
    /// <summary>A copy of the stored PNR, or null.</summary>
    public Pnr? Get(string locator) => Find(locator);

    /// <summary>
    /// Stores a PNR of the office, made by the agent, under the record locator given (a new one when none): the names,
    /// the air segments (HK unless a status is given), a ticketing arrangement (OK) and the RM remarks, ended through the
    /// end-of-transaction checks. Gives the locator.
    /// </summary>
    public string Add(string? locator, string office, string agent, IEnumerable<Passenger> passengers, IEnumerable<AirSegment> segments, IEnumerable<string> remarks)
    {
        var pnr = new Pnr { Locator = locator?.Trim().ToUpperInvariant(), Office = office, Agent = agent, CreatedUtc = DateTime.UtcNow, ReceivedFrom = agent };
        foreach (var p in passengers)
        {
            pnr.Passengers.Add(p with { Tattoo = ++pnr.LastTattoo });
            pnr.Pending.Add(new HistoryEntry(0, "NM", "A", $"1{p.Surname}/{p.FirstName}"));
        }
        foreach (var s in segments)
        {
            pnr.Segments.Add(s with { Tattoo = ++pnr.LastTattoo, ArrDate = s.ArrDate ?? s.DepDate, Seats = Math.Max(s.Seats, 1), Status = s.Status ?? "HK" });
            pnr.Pending.Add(new HistoryEntry(0, "AIR", "A", PnrReplies.SegmentText(pnr.Segments[^1])));
        }
        pnr.Elements.Add(new DataElement(++pnr.LastTattoo, "TK") { TicketIndicator = "OK" });
        foreach (var remark in remarks)
            pnr.Elements.Add(new DataElement(++pnr.LastTattoo, "RM") { RemarkType = "RM", Text = remark });
        var error = Commit(pnr);
        return error == null ? pnr.Locator! : throw new ArgumentException($"PNR {locator}: {error.Value.Code} {error.Value.Text}");
    }

    /// <summary>
    /// Writes an issued e-ticket's FA element (free text P06) on the stored PNR, for its first passenger and every air
    /// segment, in an envelope of its own, as issuing does.
    /// </summary>
    public void AddTicketElement(string locator, string text)
    {
        lock (_pnrs)
        {
            var pnr = _pnrs[locator];
            var fa = new DataElement(++pnr.LastTattoo, "FA") { SubjectQualifier = "3", TextType = "P06", Text = text };
            fa.References.Add(("PT", pnr.Passengers[0].Tattoo.ToString(CultureInfo.InvariantCulture)));
            fa.References.AddRange(pnr.Segments.Select(s => ("ST", s.Tattoo.ToString(CultureInfo.InvariantCulture))));
            pnr.Elements.Add(fa);
            pnr.Envelope++;
            pnr.History.Add(new HistoryEntry(pnr.Envelope, "FA", "A", "FA " + text));
        }
    }
}
