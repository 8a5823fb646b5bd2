/*
 * Data contract for a group of selected bookings and the bulk actions offered for it, serialized
 * under the lowercase member names shown.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace EVDEFEN.Web.Services.Booking.Data;
//EVDEFEN.Web.Services.Booking.Data.BookingGroupSelectionState
[DataContract]
public class BookingGroupSelectionState
{
    /// <summary>
    /// Derived from BookingIdList rather than stored, so it cannot drift from the list.
    /// </summary>
    [DataMember(Name = "count")]
    public int Count => BookingIdList.Count;

    [DataMember(Name = "isPossibleRunNow")]
    public bool IsPossibleRunNow { get; set; }

    [DataMember(Name = "isPossibleSetIssueTicketsAndRun")]
    public bool IsPossibleSetIssueTicketsAndRun { get; set; }

    [DataMember(Name = "isPossibleMarkAsCompleted")]
    public bool IsPossibleMarkAsCompleted { get; set; }

    [DataMember(Name = "bookingIdList")]
    public IList<string> BookingIdList { get; set; }

    /// <summary>
    /// All actions start as possible and the list starts empty, so an action stays offered unless
    /// something sets it false.
    /// </summary>
    public BookingGroupSelectionState()
    {
        IsPossibleRunNow = true;
        IsPossibleSetIssueTicketsAndRun = true;
        IsPossibleMarkAsCompleted = true;
        BookingIdList = new List<string>();
    }
}
