using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// RemarkCategory maps each type to one or more GdsRemarkType values. Invoice and
/// ItineraryAndInvoice map to the same pair, and Unknown and Alpha carry no category.
/// </summary>
public enum GdsRemarkTypeEnum
{
    [Description(@"Неизвестно")]
    Unknown,

    // Common, without any special destination
    [Description("Общие ремарки"), RemarkCategory(GdsRemarkType.General)]
    General,

    // General for with historical purpose
    [Description("Историческая"), RemarkCategory(GdsRemarkType.Historical)]
    Historical,

    // Only for confidential purpose, agency intern remark
    [Description("Конфиденциальная"), RemarkCategory(GdsRemarkType.Confidential)]
    Confidential,

    [Description("Направление перевозки")]
    Alpha,

    /// <summary>Added to invoice, but not created with "FO" category</summary>
    [Description(@"Для инвойса (Invoice)"), RemarkCategory(GdsRemarkType.Invoice, GdsRemarkType.ItineraryAndInvoice), Browsable(false)]
    Invoice,

    /// <summary> Added to itinerary and invoice (Customer and agency)</summary>
    [Description(@"Для печатных квитанций и счетов (Itinerary and Invoice)"), RemarkCategory(GdsRemarkType.Invoice, GdsRemarkType.ItineraryAndInvoice), Browsable(false)]
    ItineraryAndInvoice,

    /// <summary>Added to printed itinerary (Customer only)</summary>
    [Description(@"Для печатных квитанций (Traffic document Itinerary)"), RemarkCategory(GdsRemarkType.Itinerary), Browsable(false)]
    Itinerary,

    /// <summary> Added to mini itinerary, email e.g.</summary>
    [Description(@"Для электронных квитанций (Mini Itinerary)"), RemarkCategory(GdsRemarkType.MiniItinerary), Browsable(false)]
    MiniItinerary
}
