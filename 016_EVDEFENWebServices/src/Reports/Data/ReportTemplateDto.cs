/*
 * JSON wrapper exposing a saved report config's ReportId as reportTemplateId; Create copies that
 * single value.
 */
using Newtonsoft.Json;

using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Web.Services.Reports.Data
{
    public class ReportTemplateDto
    {
        [JsonProperty("reportTemplateId")]
        public long ReportTemplateId { get; set; }

        public static ReportTemplateDto Create(SavedReportConfig savedReportConfig)
        {
            return new ReportTemplateDto
            {
                ReportTemplateId = savedReportConfig.ReportId
            };
        }
    }
}
