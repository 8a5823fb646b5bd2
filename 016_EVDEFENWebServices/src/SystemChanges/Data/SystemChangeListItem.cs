/*
 * Flattens one change-journal record into a list row. It copies the record's index, object
 * identity, change type, user and UTC event time, and uses the data context to resolve a display
 * name and readable details.
 */
using System;

namespace EVDEFEN.Web.Services.SystemChanges.Data;

public class SystemChangeListItem
{
    public long Index { get; set; }
    public string ObjectShortTypeName { get; set; }
    public string ObjectId { get; set; }
    public string ObjectName { get; set; }
    public BelbeRix.Similar.ObjectChangeTypeEnum? ChangeType { get; set; }
    public string UserName { get; set; }
    public DateTime EventTime { get; set; }
    public string Details { get; set; }

    public SystemChangeListItem(BrivoLio.ChangeJournal change, BrivoLio.DataContext context)
    {
        this.Index = change.Index;
        this.ObjectShortTypeName = change.ObjectShortTypeName;
        this.ObjectId = change.ObjectId;
        // SysSetting records get an empty name; every other type has its name decoded through the
        // context.
        this.ObjectName = (change.ObjectShortTypeName != "SysSetting")
            ? change.DecodeObjectName(context)
            : string.Empty;
        this.ChangeType = change.ChangeType;
        this.UserName = change.UserName;
        this.EventTime = change.EventTimeUtc;
        this.Details = change.ToHumanString(context, false);
    }
}
