/*
 * Names the kinds of booking item, with fixed integer values 0 to 4.
 */
using System.Data.Common;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Transfer
{
  public enum BookingItemType
  {
    Book = 0,

    SEG = 1,

    InvHead = 2,

    InvLine = 3,

    Invoice = 4
  }
}
