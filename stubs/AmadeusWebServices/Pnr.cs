// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: the PNR as the stand-in keeps it (names, air segments, data elements, history).
namespace AmadeusWebServices;

public sealed class Pnr
{
    public string? Locator;
    public string Office = "";
    /// <summary>Sign of the agent that created the PNR (the signed-in user of its session).</summary>
    public string Agent = "";
    public DateTime CreatedUtc;
    /// <summary>Number of the last end of transaction; the history's record numbers.</summary>
    public int Envelope;
    public int LastTattoo;
    public List<Passenger> Passengers = new();
    public List<AirSegment> Segments = new();
    public List<DataElement> Elements = new();
    public List<HistoryEntry> History = new();
    /// <summary>Received-from of the transaction in work; required to end it.</summary>
    public string? ReceivedFrom;
    /// <summary>What the transaction in work added, written to the history when it ends.</summary>
    public List<HistoryEntry> Pending = new();

    public Pnr Copy()
    {
        var copy = (Pnr)MemberwiseClone();
        copy.Passengers = Passengers.Select(p => p with { }).ToList();
        copy.Segments = Segments.Select(s => s with { }).ToList();
        copy.Elements = Elements.Select(e => e with { References = e.References.ToList() }).ToList();
        copy.History = History.ToList();
        copy.Pending = Pending.ToList();
        return copy;
    }
}

public sealed record Passenger(int Tattoo, string Surname, string FirstName, string? Type);

public sealed record AirSegment(int Tattoo, string Carrier, string FlightNumber, string BookingClass,
    string From, string To, string DepDate, string? DepTime, string? ArrDate, string? ArrTime, int Seats, string Status);

/// <summary>A data element: contact (AP), ticketing (TK), remark (RM/RC/RI...) or other free text.</summary>
public sealed record DataElement(int Tattoo, string SegmentName)
{
    public string? SubjectQualifier;
    public string? TextType;
    public string? Text;
    public string? TicketIndicator;
    public string? RemarkType;
    public string? RemarkCategory;
    /// <summary>Passenger (PT) and segment (ST) tattoos the element is for.</summary>
    public List<(string Qualifier, string Number)> References = new();
}

public sealed record HistoryEntry(int Record, string ElementType, string Action, string Text);
