/*
 * Builds the folder-tree view of a saved report schedule, combining the config's own fields with
 * details of its latest run and whether the current user is subscribed. CreateAsync instantiates
 * the report class named in the config to get its display name and turns the cron into a readable
 * description. It then awaits two data lookups on the given context, one after the other.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Newtonsoft.Json;

using CronExpressionDescriptor;

using BrivoLio;
using BrivoLio.Services.Folders.Data;
using EVDEFEN.Reports.V2;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Web.Services.Reports.Extensions;

namespace EVDEFEN.Web.Services.Reports.Data
{
    public class ReportScheduledItem : FolderTreeItem
    {
        [JsonIgnore]
        public override string Id { get; set; }

        [JsonIgnore]
        public override DateTime? Modified { get; set; }
        [JsonIgnore]
        public override string ModifiedBy { get; set; }
        [JsonIgnore]
        public override FolderTreeSearchMatch SearchMatch { get; set; }

        [JsonProperty("scheduledId")]
        public long ScheduledId { get; set; }

        [JsonProperty("reportType")]
        public string ReportType { get; set; }

        [JsonProperty("reportTypeName")]
        public string ReportTypeName { get; set; }

        [JsonProperty("generated")]
        public DateTime? Generated { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("schedule")]
        public string Schedule { get; set; }

        [JsonProperty("isActive")]
        public bool IsActive { get; set; }

        [JsonProperty("lastReportState")]
        public EVDEFEN.Processor.WorkItemStateEnum LastReportState { get; set; }

        [JsonProperty("lastReportStarted")]
        public DateTime? LastReportStarted { get; set; }

        [JsonProperty("lastReportFinished")]
        public DateTime? LastReportFinished { get; set; }

        [JsonProperty("isCurrentUserSubscribed")]
        public bool IsCurrentUserSubscribed { get; set; }


        public static async Task<ReportScheduledItem> CreateAsync(SavedReportConfig reportConfig, string currentUserId, DataContext context, CancellationToken ct)
        {
            // The stored type name must resolve to a class with a parameterless constructor; if
            // Type.GetType returns null, the next call throws.
            var reportType = Type.GetType(reportConfig.ReportType);
            // The as cast gives null when the class is not an IReportTemplate, which leaves
            // ReportTypeName null while ReportType is still set.
            var reportTemplate = Activator.CreateInstance(reportType) as IReportTemplate;

            var item = new ReportScheduledItem(reportConfig.ReportId, reportConfig.Name, reportConfig.LastSave, string.Empty)
            {
                ReportType = reportType.Name,
            };

            item.ReportTypeName = reportTemplate?.Name;

            // An undefined LastRun is sent as null, so the client sees no generation time.
            item.Generated = reportConfig.LastRun.IsUndefined() ? null : reportConfig.LastRun;
            item.Error = reportConfig.BuildException;
            item.IsActive = reportConfig.IsActive;
            // The cron expression becomes human-readable text through CronExpressionDescriptor;
            // the raw cron is not included in this item.
            item.Schedule = ExpressionDescriptor.GetDescription(reportConfig.BuildCron);

            // With no last instance id, or no instance found for it, LastReportState keeps its
            // enum default and both last-run times stay null.
            if (reportConfig.LastReportInstanceId.HasValue)
            {
                var reportInstance = await ReportService.FindReportInstanceAsync(reportConfig.LastReportInstanceId.Value, context, ct).ConfigureAwait(false);
                if (reportInstance != null)
                {
                    item.LastReportState = reportInstance.State;
                    item.LastReportStarted = reportInstance.Started;
                    item.LastReportFinished = reportInstance.Finished;
                }
            }

            // currentUserId must be a GUID string, because IsSubscribedAsync parses it.
            item.IsCurrentUserSubscribed = await reportConfig.IsSubscribedAsync(currentUserId, context, ct).ConfigureAwait(false);

            return item;
        }

        /// <summary>
        /// The numeric id also becomes the base Id as text, so 42 becomes "42". Id is hidden from
        /// JSON, and scheduledId is sent instead.
        /// </summary>
        public ReportScheduledItem(long scheduledId, string name, DateTime modified, string modifiedBy)
            : base(scheduledId.ToString(), name, modified, modifiedBy)
        {
            ScheduledId = scheduledId;
        }
    }
}
