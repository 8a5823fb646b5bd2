// Stand-in for Sabre Web Services (SOAP) for the Sabre adapter's tests and runs: the PNR as the stand-in keeps it (names, air segments, phones, e-mails, ticketing field, remarks).
namespace SabreWebServices;

public sealed class Pnr
{
    public string? Locator;
    public string HomePcc = "";
    /// <summary>PCC of the work area the PNR was created in.</summary>
    public string Pcc = "";
    public string CreationAgent = "";
    /// <summary>Host (Sabre office, US Central) local times.</summary>
    public DateTime CreatedLocal;
    public DateTime UpdatedLocal;
    /// <summary>Number of ends of transaction; a stored PNR whose number moved on was changed by another session.</summary>
    public int Version;
    /// <summary>Received-from of the last end of transaction.</summary>
    public string? ReceivedFrom;
    /// <summary>Received-from of the transaction in work; required to end it.</summary>
    public string? PendingReceivedFrom;
    /// <summary>True once the work area holds changes not yet ended.</summary>
    public bool Changed;
    public string? TicketTimeLimit;
    public List<Passenger> Passengers = new();
    public List<AirSegment> Segments = new();
    public List<Phone> Phones = new();
    public List<Email> Emails = new();
    public List<Remark> Remarks = new();

    public Pnr Copy()
    {
        var copy = (Pnr)MemberwiseClone();
        copy.Passengers = Passengers.ToList();
        copy.Segments = Segments.ToList();
        copy.Phones = Phones.ToList();
        copy.Emails = Emails.ToList();
        copy.Remarks = Remarks.ToList();
        return copy;
    }
}

/// <summary>A name; NameNumber is the host's "n.1".</summary>
public sealed record Passenger(string NameNumber, string Surname, string GivenName, string? Type, string? NameReference, bool Infant);

/// <summary>An air segment; dates as the host writes them (yyyy-MM-ddTHH:mm, local to the airports).</summary>
public sealed record AirSegment(string Carrier, string FlightNumber, string BookingClass, string From, string To,
    DateTime Departure, DateTime? Arrival, int Seats, string Status, DateTime BookedLocal);

public sealed record Phone(string Number, string? UseType, string? NameNumber);

public sealed record Email(string Address, string? Type, string? NameNumber);

/// <summary>A remark: General, Historical, Hidden, Invoice, Itinerary, Alpha-Coded (with its code) or FOP.</summary>
public sealed record Remark(string Type, string Text, string? Code);
