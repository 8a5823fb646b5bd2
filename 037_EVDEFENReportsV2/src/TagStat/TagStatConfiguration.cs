/*
 * Holds the tag-statistics report settings: a flag that chooses between the report's own period
 * and inherited periods, plus a list of folder ids that starts empty.
 */
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Reports.V2.TagStat
{
    public class TagStatConfiguration : ReportConfigBase
    {
        public TagStatConfiguration(ReportGenerationPeriod period) : base(period)
        {
            IncludedFolders = new List<long>();
        }

        protected override bool ConvertDateFromBackofficeToUtc => false;
        protected override bool ReturnOnlyDates => true;

        /// <summary>
        /// This value is appended to the report name in GeneratedReportFileName. With
        /// OverrideStatistics off it is a back-office timestamp instead of a period, e.g. 14:05:09
        /// gives "... at 14.05.09", with dots because Windows file names cannot contain colons.
        /// </summary>
        public override string GetPeriodDescriptionForFileName()
        {
            DateTime date = DateTime.UtcNow.ToBackOfficeTime();
            return OverrideStatistics ? base.GetPeriodDescriptionForFileName() : $"(inherited periods) {date:yyyy-MM-dd} at {date:HH.mm.ss}";
        }

        [JsonProperty("overrideStatistics")]
        public bool OverrideStatistics { get; set; }

        [JsonProperty("includedFolders")]
        public IList<long> IncludedFolders { get; set; }
    }
}
