/*
 * Ticket change kinds as bit flags; each is a distinct power of two, so several combine, for
 * example Date|Flight = 3.
 */
using System;

namespace EVDEFEN.FareRule.Parser;

[Flags]
public enum ChangeTypeEnum
{
    Unknown = 0,
    Date = 1,
    Flight = 2,
    Route = 4,
    BookingCode = 8,
    PersonalData = 16,
    SameBookingCode = 32,
    Reissue = 64,
    NameToOtherPerson = 128,
    Involuntary = 256,
    Revalidation = 512
}
