namespace BrivoLio.Settings;

/// <summary>
/// Groups of task scheduler settings; each member names one scheduled task whose settings are
/// edited together.
/// </summary>
public enum TaskScheduleEditableSetting
{
    DailyTicketSalesReport,
    DuplicateTicketAlert,
    UnattachedTicketAlert,
    IncompletelyTicketedPNRs,
    MismatchesCheck,
    CheckFullness,
    CheckTicketDifferences,
    RefundableBalanceExport,
    RefundableTaxesInformation,
    RefundedTickets,
    TicketedPNRBeforeDepartureCheck,
    UnusedTicketsDetection,
    WebLinkChecker,
}
