/*
 * Combinable print flags; for example, Invoice | PassengerItineraryReceipt is 3. Every member
 * except None is hidden from property editors, and None is 0, so HasFlag(None) is always true.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Actions;

[Flags]
public enum PrintRequestEnum
{
    [Description(@"Ничего не печатать")]
    None = 0,
    [Description(@"Напечатать инвойс"), Browsable(false)]
    Invoice = 1 << 0,
    [Description(@"Напечатать PassengerItineraryReceipt"), Browsable(false)]
    PassengerItineraryReceipt = 1 << 1,
    [Description(@"Напечатать инвойс"), Browsable(false)]
    InvoiceExtended = 1 << 2,
    [Description(@"Напечатать PassengerItineraryReceipt"), Browsable(false)]
    PassengerItineraryReceiptExtended = 1 << 3
}
