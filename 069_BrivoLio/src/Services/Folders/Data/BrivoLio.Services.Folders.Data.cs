using System;
using System.Collections.Concurrent;
using Nito.AsyncEx;
using Serilog;
using Serilog.Core;
using BelbeRix;

namespace BrivoLio.Services.Folders.Data
{
    /// <summary>
    /// Bit flags, so Name | Body = 3 searches both.
    /// </summary>
    [Flags]
    public enum FolderTreeSearchMatch
    {
        None =  0,
        Name = 0b1,
        Body = 0b10,
        // the names below are used by callers in this tree
        Contained = 4,
    }

    /// <summary>
    /// Values are implicit; the tag types sit at 4 to 10, and inserting a member renumbers every
    /// later type.
    /// </summary>
    public enum FolderType
    {
        Unknown,
        Template,
        Variable,
        ReportInstance,

        InstanceProcessingTag,
        ReservationTag,
        TicketTag,
        EMDTag,
        CarrierTag,
        UnusedTicketTag,
        RefundRulesetTag,

        ReportTemplate,
        ReportScheduled,

        Statistics,
        // the names below are used by callers in this tree
        Report = 14,
        PNR = 15,
        BOOKING = 16,
        TICKETING = 17,
        ScheduledReport = 18,
        StatisticsSummary = 19,
        EmailTemplate = 20,
        EmailTemplates = EmailTemplate,
        Variables = 21,
    }
}
