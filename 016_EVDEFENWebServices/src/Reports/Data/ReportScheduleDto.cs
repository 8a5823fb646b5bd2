/*
 * JSON view of a saved report config's schedule: its id, its active flag and its raw cron
 * expression, all copied as they are by Create.
 */
using Newtonsoft.Json;

using CronExpressionDescriptor;

using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Web.Services.Reports.Data
{
    public class ReportScheduleDto
    {

        [JsonProperty("reportScheduledId")]
        public long ReportScheduledId { get; set; }

        [JsonProperty("isActive")]
        public bool IsActive { get; set; }


        [JsonProperty("buildCron")]
        public string BuildCron { get; set; }


        public static ReportScheduleDto Create(SavedReportConfig savedReportConfig)
        {
            // The config's ReportId is used as the schedule id. The cron is passed unchanged,
            // unlike the readable text that ReportScheduledItem builds.
            return new ReportScheduleDto
            {
                ReportScheduledId = savedReportConfig.ReportId,
                IsActive = savedReportConfig.IsActive,
                BuildCron = savedReportConfig.BuildCron
            };
        }
    }
}
