using System;

using Newtonsoft.Json;

using BrivoLio.Services.Folders.Data;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Web.Services.Reports.Data
{
    /// <summary>
    /// Folder-tree row for a saved report config used as a template (one without a schedule).
    /// TemplateId doubles as the tree Id string.
    /// </summary>
    public class ReportTemplateItem : FolderTreeItem
    {
        [JsonIgnore]
        public override string Id { get; set; }

        [JsonIgnore]
        public override DateTime? Modified { get; set; }
        [JsonIgnore]
        public override string ModifiedBy { get; set; }
        [JsonIgnore]
        public override FolderTreeSearchMatch SearchMatch { get; set; }

        [JsonProperty("templateId")]
        public long TemplateId { get; set; }

        [JsonProperty("reportType")]
        public string ReportType { get; set; }

        [JsonProperty("reportTypeName")]
        public string ReportTypeName { get; set; }

        [JsonProperty("created")]
        public DateTime? Created { get; set; }

        [JsonProperty("createdBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// The report type and its display name come from the stored template.
        /// </summary>
        public static ReportTemplateItem Create(SavedReportConfig reportConfig)
        {
            var reportTemplate = reportConfig.ReportTemplate;

            return new ReportTemplateItem(reportConfig.ReportId, reportConfig.Name, reportConfig.LastSave, reportConfig.ModifiedBy)
            {
                Created = reportConfig.Created,
                CreatedBy = reportConfig.CreatedBy,
                ReportType = reportTemplate?.GetType().Name,
                ReportTypeName = reportTemplate?.Name,
            };
        }

        public ReportTemplateItem(long templateId, string name, DateTime modified, string modifiedBy)
            : base(templateId.ToString(), name, modified, modifiedBy)
        {
            TemplateId = templateId;
        }
    }
}
