/*
 * Itinerary remark categories: FT for printed itineraries and invoices, AC for electronic mini
 * itineraries. Unknown is the zero default and is hidden from property editors.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Actions;

public enum DocumentItineraryRemarkCategoryEnum
{
    [Description(@"Неизвестно"), Browsable(false)]
    Unknown,
    [Description(@"Для распечатанных квитанций и счетов (Itinerary and Invoice)")]
    FT,
    [Description(@"Для электронных квитанций (MiniItinerary)")]
    AC
}
