/*
 * Builds a flat, JSON-ready view of one report instance for a folder tree. Timing, counters, state
 * and errors are copied straight from the instance, then the saved config and the report template
 * add template and naming details. The base folder-item fields Name, Modified, ModifiedBy and
 * SearchMatch are hidden from JSON, while Id is exposed as id. Lookups that may fail are handled
 * so that the item is still returned, with those fields left empty.
 */
using System;
using System.Collections.Generic;

using Microsoft.Extensions.Logging;

using Newtonsoft.Json;

using BrivoLio;
using BrivoLio.History;
using BrivoLio.Services.Folders.Data;
using BelbeRix;
using EVDEFEN.Reports.V2;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Web.Services.Reports.Extensions;
using EVDEFEN.Processor;

namespace EVDEFEN.Web.Services.Reports.Data
{
    public class ReportInstanceItem : FolderTreeItem
    {
        /// <summary>
        /// Exposed as id in JSON and holds the instance id passed to the base constructor.
        /// </summary>
        [JsonProperty("id")]
        public override string Id { get; set; }

        [JsonIgnore]
        public override string Name { get; set; }
        [JsonIgnore]
        public override DateTime? Modified { get; set; }
        [JsonIgnore]
        public override string ModifiedBy { get; set; }
        [JsonIgnore]
        public override FolderTreeSearchMatch SearchMatch { get; set; }

        [JsonProperty("created")]
        public DateTime Created { get; set; }

        [JsonProperty("started")]
        public DateTime? Started { get; set; }

        [JsonProperty("nextRun")]
        public DateTime? NextRun { get; set; }

        [JsonProperty("finished")]
        public DateTime? Finished { get; set; }

        [JsonProperty("runCounter")]
        public int RunCounter { get; set; }

        [JsonProperty("failCounter")]
        public int FailCounter { get; set; }

        [JsonProperty("postponeReason")]
        public string PostponeReason { get; set; }

        [JsonProperty("resultSource")]
        public string ResultSource { get; set; }

        [JsonProperty("lastProcessDuration")]
        public TimeSpan? LastProcessDuration { get; set; }

        [JsonProperty("lastError")]
        public string LastError { get; set; }

        [JsonProperty("state")]
        public WorkItemStateEnum State { get; set; }

        [JsonProperty("processingResult")]
        public ProcessingResultEnum? ProcessingResult { get; set; }

        [JsonProperty("lastSave")]
        public DateTime LastSave { get; set; }

        [JsonProperty("initiatorName")]
        public string InitiatorName { get; set; }

        [JsonProperty("reportType")]
        public string ReportType { get; set; }

        [JsonProperty("reportTypeName")]
        public string ReportTypeName { get; set; }

        /// <summary>
        /// Same as ReportConfig.Name
        /// </summary>
        [JsonProperty("reportName")]
        public string ReportName { get; set; }

        [JsonProperty("initiatorType")]
        public ReportRunInitiatorEnum InitiatorType { get; set; }

        [JsonProperty("docTypes")]
        public List<RenderTypeEnum> DocTypes { get; set; }

        [JsonProperty("templateId")]
        public long? TemplateId { get; set; }

        [JsonProperty("templateType")]
        public ReportApiEntityType? TemplateType { get; set; }

        public ReportInstanceItem(string id, string name, DateTime modified, string modifiedBy) 
            : base(id, name, modified, modifiedBy)
        {
        }

        public static ReportInstanceItem Create(ReportInstance reportInstance, DataContext context, ILogger logger = null)
        {
            // Name and ModifiedBy are passed empty, and LastSave also serves as the base Modified
            // value. A null RenderedDocTypesList becomes an empty list, so docTypes serializes as
            // an empty array rather than null.
            var item = new ReportInstanceItem(reportInstance.Id, string.Empty, reportInstance.LastSave, string.Empty)
            {
                Created = reportInstance.Created,
                Started = reportInstance.Started,
                NextRun = reportInstance.NextRun,
                Finished = reportInstance.Finished,
                RunCounter = reportInstance.RunCounter,
                FailCounter = reportInstance.FailCounter,
                PostponeReason = reportInstance.PostponeReason,
                ResultSource = reportInstance.ResultSource,
                LastProcessDuration = reportInstance.LastProcessDuration,
                LastError = reportInstance.LastError,
                State = reportInstance.State,
                ProcessingResult = reportInstance.ProcessingResult,
                LastSave = reportInstance.LastSave,
                DocTypes = reportInstance.RenderedDocTypesList ?? new List<RenderTypeEnum>()
            };

            // The template fields stay null unless the instance came from a saved config that
            // still exists and has no Deleted time.
            if (reportInstance.ScheduledReportId != null)
            {
                var reportConfig = ReportService.FindSavedReportConfig(reportInstance.ScheduledReportId.Value, context);
                if (reportConfig != null && !reportConfig.Deleted.HasValue)
                {
                    item.TemplateId = reportInstance.ScheduledReportId.Value;
                    // A config with an empty build cron is classed as a plain template, and one
                    // with a cron is classed as a schedule.
                    item.TemplateType = reportConfig.BuildCron.IsEmpty() ? ReportApiEntityType.Template : ReportApiEntityType.Scheduled;
                }
            }
            // Reading the template and its parameters may throw. Any exception is swallowed so the
            // rest of the item is still built.
            try
            {
                var reportTemplate = reportInstance.ReportTemplate;

                // This is the runtime class name of the template, not a display name; the display
                // name goes to ReportTypeName.
                item.ReportType = reportTemplate.GetType().Name;
                item.ReportTypeName = reportTemplate.Name;
                item.ReportName = reportTemplate.Parameters.Config.Name;
            }
            catch (Exception)
            {
                // Fields assigned before the failure keep their values and the rest stay null. The
                // exception itself is not logged, and with no logger nothing is recorded.
                logger?.LogWarning("Unable to instantiate report {ReportId}", reportInstance.ParentId);
            }

            // Read outside the try block, so a failure reading the initiator propagates to the
            // caller.
            item.InitiatorType = reportInstance.Initiator.Type;
            item.InitiatorName = reportInstance.Initiator.Name;

            return item;
        }
    }
}
