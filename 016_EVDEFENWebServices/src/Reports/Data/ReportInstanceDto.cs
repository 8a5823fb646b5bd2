/*
 * JSON wrapper carrying only a report instance id as a string under the key reportInstanceId;
 * Create is a shorthand for setting that one field.
 */
using Newtonsoft.Json;

using BrivoLio.Services.Folders.Data;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Web.Services.Reports.Data
{
    public class ReportInstanceDto
    {
        [JsonProperty("reportInstanceId")]
        public string ReportInstanceId { get; set; }

        public static ReportInstanceDto Create(string reportInstanceId)
        {
            return new ReportInstanceDto
            {
                ReportInstanceId = reportInstanceId
            };
        }
    }

}
