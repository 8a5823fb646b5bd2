/*
 * History entry recording a switch from one booking identifier to another, with both strings set
 * by the constructor.
 */
using System;

namespace EVDEFEN.Support.HistoryItems
{
  public class IssueBookingChanged
  {
    public IssueBookingChanged(string oldBooking, string newBooking)
    {
      OldBooking = oldBooking;
      NewBooking = newBooking;
    }

    public String OldBooking { get; protected set; }
    public String NewBooking { get; protected set; }
  }
}
