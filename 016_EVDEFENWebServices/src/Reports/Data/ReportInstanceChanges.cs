/*
 * Records that a report instance moved to a new work-item state at a given time; Item can be
 * attached afterwards, since the constructor leaves it unset.
 */
using System;

using Newtonsoft.Json;

using EVDEFEN.Processor;
using EVDEFEN.Reports.V2.DataFabric;
using BrivoLio.Services.Folders.Data;


namespace EVDEFEN.Web.Services.Reports.Data
{
    public class ReportInstanceChanges
    {
        public Guid ChangedId { get; private set; }
        public DateTime ChangeTime { get; private set; }
        public WorkItemStateEnum NewState { get; private set; }

        public FolderTreeItem Item { get; set; }

        public ReportInstanceChanges(Guid instanceId, DateTimeOffset changeTime, WorkItemStateEnum newState)
        {
            ChangedId = instanceId;
            // Normalised to UTC, so 10:00 at +02:00 is stored as 08:00.
            ChangeTime = changeTime.UtcDateTime;
            NewState = newState;
        }
    }
}
