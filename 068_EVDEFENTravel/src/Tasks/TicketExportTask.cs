/*
 * Queues a ticket export. The full constructor records who asked, where to send the result, the
 * culture, the ids, the filter and the tags. Each property's TaskActionMapping attribute names the
 * TicketExportAction property of the same name.
 */
using System.Collections.Generic;
using BrivoLio.Tags;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Services.TicketSchemeInstances.Data;

namespace EVDEFEN.Travel.Tasks;

/// <summary>
/// Deferred export of the document monitor's ticket scheme instances (the web admin's documents
/// page): TicketExportAction mails the requester the spreadsheet.
/// </summary>
public class TicketExportTask : GdsTaskBase
{
    /// <summary>
    /// Binds the task to TicketExportAction; the full constructor chains here before setting its
    /// values.
    /// </summary>
    public TicketExportTask() : base(typeof(TicketExportAction))
    {
    }

    public TicketExportTask(int totalCount, string userName, string userEmail, string userCulture, IList<string> ticketSchemeInstanceIdList,
        TicketSchemeInstanceFilter filter, IList<Tag> tags) : this()
    {
        TotalCount = totalCount;
        UserName = userName;
        UserEmail = userEmail;
        UserCulture = userCulture;
        // The id list and tags are stored as given, so null stays null; TicketExportAction treats
        // null ids and null tags as empty.
        TicketSchemeInstanceIdList = ticketSchemeInstanceIdList;
        Filter = filter;
        Tags = tags;
    }

    [TaskActionMapping(nameof(TotalCount))]
    public int TotalCount { get; set; }

    [TaskActionMapping(nameof(UserName))]
    public string UserName { get; set; }

    [TaskActionMapping(nameof(UserEmail))]
    public string UserEmail { get; set; }

    [TaskActionMapping(nameof(UserCulture))]
    public string UserCulture { get; set; }

    [TaskActionMapping(nameof(TicketSchemeInstanceIdList))]
    public IList<string> TicketSchemeInstanceIdList { get; set; }

    [TaskActionMapping(nameof(Filter))]
    public TicketSchemeInstanceFilter Filter { get; set; }

    [TaskActionMapping(nameof(Tags))]
    public IList<Tag> Tags { get; set; }

    public override string Description => "Ticket export";
}
