/*
 * Holds the settings for the refunded-info-from-GDS report: the base period settings, plus a set
 * of document tag ids, a list type that goes with those tags, and a flag to leave out automated
 * refunds, each read and written under a JSON key.
 */
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Reports.V2.RefundedInfoFromGds
{
    public class RefundedInfoFromGdsReportConfiguration : ReportConfigBase
    {
        #region ctor

        public RefundedInfoFromGdsReportConfiguration(ReportGenerationPeriod period) : base(period)
        {
            // Starts as an empty array rather than null, so code that reads the tag ids gets an
            // empty list when none are given.
            DocumentTagIds = [];
            ExcludeAutomatedRefunds = false;
        }


        #endregion

        [JsonProperty("documentTagIds")]
        public int[] DocumentTagIds { get; set; }

        [JsonProperty("tagsListType")]
        public ObjectsListTypeEnum TagsListType { get; set; }

        /// <summary>
        /// Whether to exclude refunds that were performed by automated services.
        /// </summary>
        [JsonProperty("excludeAutomatedRefunds")]
        public bool ExcludeAutomatedRefunds { get; set; }
    }
}
