/*
 * Builds the JSON body for creating a booking from a chosen flight offer: the offer ID with its
 * selected item IDs, the travelers, contact details and forms of payment, all under the target
 * PCC. Non-nullable members are initialized with null! and hold null until set, so a caller must
 * fill TargetPcc, FlightOffer, Travelers, ContactInfo and Payment before serializing.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement;

public class CreateBookingRequest
{
    [JsonPropertyName("targetPcc")]
    public string TargetPcc { get; set; } = null!;

    [JsonPropertyName("flightOffer")]
    public FlightOfferBm FlightOffer { get; set; } = null!;

    [JsonPropertyName("travelers")]
    public BookTraveler[] Travelers { get; set; } = null!;

    [JsonPropertyName("contactInfo")]
    public BookContactInformation ContactInfo { get; set; } = null!;

    [JsonPropertyName("payment")]
    public BookPayment Payment { get; set; } = null!;
}

public class BookPayment
{
    [JsonPropertyName("formsOfPayment")]
    public BookFormOfPayment[] FormsOfPayment { get; set; } = null!;
}

public class FlightOfferBm
{
    [JsonPropertyName("offerId")]
    public string OfferId { get; set; } = null!;

    /// <summary>
    /// IDs of the items chosen within the offer named by OfferId.
    /// </summary>
    [JsonPropertyName("selectedOfferItems")]
    public string[] SelectedOfferItems { get; set; } = null!;
}

public class BookIdentityDocument
{
    [JsonPropertyName("documentNumber")]
    public string DocumentNumber { get; set; } = null!;

    [JsonPropertyName("documentType")]
    public string DocumentType { get; set; } = null!;

    /// <summary>
    /// ExpiryDate is the only optional field of an identity document; DocumentNumber, DocumentType
    /// and both country codes are declared non-nullable.
    /// </summary>
    [JsonPropertyName("expiryDate")]
    public string? ExpiryDate { get; set; }

    [JsonPropertyName("issuingCountryCode")]
    public string IssuingCountryCode { get; set; } = null!;

    [JsonPropertyName("residenceCountryCode")]
    public string ResidenceCountryCode { get; set; } = null!;
}

public class BookLoyaltyProgram
{
    [JsonPropertyName("supplierCode")]
    public string? SupplierCode { get; set; }

    [JsonPropertyName("programNumber")]
    public string ProgramNumber { get; set; } = null!;
}

public class BookContactInformation
{
    [JsonPropertyName("emails")]
    public string[]? Emails { get; set; }

    [JsonPropertyName("phones")]
    public string[]? Phones { get; set; }
}
