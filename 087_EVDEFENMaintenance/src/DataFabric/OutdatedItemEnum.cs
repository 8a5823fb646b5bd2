/*
 * A flags enum names categories of outdated data as single bits, and two extension methods map a
 * value to display text and to a table name. The two methods share no state and can be called in
 * any order. ToHumanString always returns the enum's own text. TableName returns a table name only
 * for two exact values and null for everything else.
 */
using System;
using EVDEFEN.Tasks;

namespace EVDEFEN.Maintenance.DataFabric;

/// <summary>
/// Each named member except None and All is a distinct power of two, so values can be combined with
/// | and tested with &amp;. The attribute also makes ToString list the names in a combined value.
/// </summary>
[Flags]
public enum OutdatedItemEnum : uint
{
    None = 0,
    WorkHistory = 1,
    TaskInstances = 2,
    SchemeInstances = 4,
    PQs = 8,
    Pricing = 16,
    ScheduleChanges = 32,
    BackodfficeBooking = 64,
    Seats = 128,
    Baggage = 256,
    Services = 512,
    Emd = 1024,
    RebookAndCostsChangeFacts = 2048,
    Segments = 4096,
    Optimization = 8192,
    Passengers = 16384,
    Tickets = 32768,
    Booking = 65536,
    OptionalService = 131072,
    ImprovementProposalSummary = 262144,
    HistorySession = 524288,
    /// <summary>
    /// This is 2^20 - 1, the OR of all twenty single bits from 1 through 524288, so it covers every
    /// category at once.
    /// </summary>
    All = 1048575
}

public static class OutdatedItemEnumHelper
{
    /// <summary>
    /// No case in the switch returns or changes anything, so every input reaches the final
    /// ToString.
    /// </summary>
    public static string ToHumanString(this OutdatedItemEnum inEnum)
    {
        switch (inEnum)
        {
            case OutdatedItemEnum.None:
                break;
            case OutdatedItemEnum.WorkHistory:
                break;
            case OutdatedItemEnum.TaskInstances:
                break;
            case OutdatedItemEnum.SchemeInstances:
                break;
            case OutdatedItemEnum.PQs:
                break;
            case OutdatedItemEnum.Pricing:
                break;
            case OutdatedItemEnum.ScheduleChanges:
                break;
            case OutdatedItemEnum.BackodfficeBooking:
                break;
            case OutdatedItemEnum.Seats:
                break;
            case OutdatedItemEnum.Baggage:
                break;
            case OutdatedItemEnum.Services:
                break;
            case OutdatedItemEnum.Emd:
                break;
            case OutdatedItemEnum.RebookAndCostsChangeFacts:
                break;
            case OutdatedItemEnum.Segments:
                break;
            case OutdatedItemEnum.Optimization:
                break;
            case OutdatedItemEnum.Passengers:
                break;
            case OutdatedItemEnum.Tickets:
                break;
            case OutdatedItemEnum.Booking:
                break;
            case OutdatedItemEnum.All:
                break;
        }

        // Seats|Baggage (384) gives "Seats, Baggage", while All gives "All" because it matches a
        // named member exactly.
        return inEnum.ToString();
    }

    /// <summary>
    /// Only an exact match on one case can return a name, so combined flags fall through to null.
    /// For example, Tickets|Booking (98304) matches no case.
    /// </summary>
    public static string TableName(this OutdatedItemEnum inEnum)
    {
        switch (inEnum)
        {
            case OutdatedItemEnum.WorkHistory:
                break;
            case OutdatedItemEnum.TaskInstances:
                break;
            case OutdatedItemEnum.SchemeInstances:
                break;
            case OutdatedItemEnum.PQs:
                break;
            case OutdatedItemEnum.Pricing:
                break;
            case OutdatedItemEnum.ScheduleChanges:
                break;
            case OutdatedItemEnum.BackodfficeBooking:
                break;
            case OutdatedItemEnum.Seats:
                break;
            case OutdatedItemEnum.Baggage:
                break;
            case OutdatedItemEnum.Services:
                break;
            case OutdatedItemEnum.Emd:
                break;
            case OutdatedItemEnum.RebookAndCostsChangeFacts:
                break;
            case OutdatedItemEnum.Segments:
                break;
            case OutdatedItemEnum.Optimization:
                break;
            case OutdatedItemEnum.Passengers:
                break;
            case OutdatedItemEnum.Tickets:
                return "gdsbooking";
            case OutdatedItemEnum.Booking:
                return "gdsbooking";
        }

        // None, All, OptionalService, ImprovementProposalSummary, HistorySession and every
        // combination end here.
        return null;
    }
}
