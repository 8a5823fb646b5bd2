// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: a copy of a stored PNR, and the FA element of a ticket issued on it.
using System.Globalization;

namespace AmadeusWebServices;

public sealed partial class PnrStore
{
    /// <summary>A copy of the stored PNR, or null.</summary>
    public Pnr? Get(string locator) => Find(locator);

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
