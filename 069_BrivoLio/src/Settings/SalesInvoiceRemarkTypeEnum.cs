namespace BrivoLio.Settings;

/// <summary>
/// Kinds of remark a sales invoice text can be written as in the GDS.
/// </summary>
public enum SalesInvoiceRemarkTypeEnum
{
    General,
    ItineraryAndInvoice,
    MiniItinerary,
    Invoice,
    Itinerary,
    Confidential,
}
