using BrivoLio;

namespace EVDEFEN.Web.Services.Documents.Data;

/// <summary>
/// The columns the all-documents table adds in front of the office table's (OfficeDocument)
/// columns: the IATA number, the booking system and the office a document was found in.
/// </summary>
public class AllGdsDocument
{
    public string Iata { get; set; }
    public GdsEnum Gds { get; set; }
    public string Office { get; set; }
}
