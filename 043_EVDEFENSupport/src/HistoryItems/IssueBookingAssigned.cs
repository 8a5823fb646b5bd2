/*
 * History entry recording the booking identifier assigned to an issue, set at construction.
 */
using System;

namespace EVDEFEN.Support.HistoryItems
{
  public class IssueBookingAssigned
  {
    public IssueBookingAssigned(string assignedBooking)
    {
      AssignedBooking = assignedBooking;
    }

    public String AssignedBooking { get; protected set; }
  }
}
