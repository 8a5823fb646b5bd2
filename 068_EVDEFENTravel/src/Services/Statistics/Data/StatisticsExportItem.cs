using BrivoLio;

namespace EVDEFEN.Travel.Services.Statistics.Data
{
    /// <summary>
    /// One count of one statistics configuration for one booking system, or an error row of that
    /// configuration (Gds Unknown, no result, no duration).
    /// </summary>
    public class StatisticsExportItem
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Group { get; set; }

        public GdsEnum Gds { get; set; }

        public long Result { get; set; }

        /// <summary>
        /// Run time of the configuration in milliseconds.
        /// </summary>
        public long Duration { get; set; }

        public string Error { get; set; }

        public bool IsSuccess => Error == null;

        public static StatisticsExportItem Create(long id, string name, string description, GdsEnum gds, long result, string group, long duration)
        {
            return new StatisticsExportItem
            {
                Id = id,
                Name = name,
                Description = description,
                Gds = gds,
                Result = result,
                Group = group,
                Duration = duration
            };
        }

        public static StatisticsExportItem CreateErrorItem(long id, string name, string description, string error, string group)
        {
            return new StatisticsExportItem
            {
                Id = id,
                Name = name,
                Description = description,
                Gds = GdsEnum.Unknown,
                Error = error ?? string.Empty,
                Group = group
            };
        }
    }
}
