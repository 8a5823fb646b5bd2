/*
 * Holds the optimization profit report's template settings as JSON, with defaults set in the
 * constructor. OptimizationProfitParameters reads these properties to build its filters, so the
 * include, exclude and list-type fields here decide which schemes and tags land on each side.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using BrivoLio.Settings;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Reports.V2.OptimizationProfit
{
    public class OptimizationProfitReportConfiguration : ReportConfigBase
    {
        public OptimizationProfitReportConfiguration(ReportGenerationPeriod period) : base(period)
        {
	        // ExcludeSchemes, IncludeSchemes and Remarks are left null, so the scheme filters fall
	        // back to SchemesList and no remark condition is built.
	        SchemesList = new List<string>();
	        ShowCancellation = false;
	        ShowAdjustments = false;
	        ShowPnrDetails = ShowPnrDetailsEnum.Optimization;
	        ShowHistogram = true;
	        ShowStatAnalysis = true;
	        GdsList = Array.Empty<BrivoLio.GdsEnum>();
	        // Include is the default, so any tag ids that are given act as an include filter.
	        TagsListType = ObjectsListTypeEnum.Include; 
            SummaryOnly = false;
	        SchemeInstanceTagIds = Array.Empty<int>();
	        IncludeRemarks = true;

        }
        
        [JsonIgnore]
        public override bool UpdateIfEmpty => false;
        
        [JsonProperty("excludeSchemes")]
        public List<string> ExcludeSchemes 
        {
	        get;
	        set;
        }
        
        
        [JsonProperty("includeSchemes")]
        public List<string> IncludeSchemes 
        {
	        get;
	        set;
        }
        
				[JsonProperty("schemesList")]
				public List<string> SchemesList { get; set; }

				[JsonProperty("schemesListType")]
				public SchemeListTypeEnum SchemeListType { get; set; } 

        [JsonProperty("showCancellation")]
        public bool ShowCancellation { get; set; }
        [JsonProperty("showAdjustments")]
        public bool ShowAdjustments { get; set; }
        [JsonProperty("showPnrDetails")]
        public ShowPnrDetailsEnum ShowPnrDetails { get; set; }
        [JsonProperty("showHistogram")]
        public bool ShowHistogram { get; set; }
        [JsonProperty("showStatAnalysis")]
        public bool ShowStatAnalysis { get; set; }
        [JsonProperty("gdsList")]
        public BrivoLio.GdsEnum[] GdsList { get; set; }
        [JsonProperty("summaryOnly")]
        public bool SummaryOnly { get; set; }
        [JsonProperty("schemeInstanceTagIds")]
        public int[] SchemeInstanceTagIds { get; set; }
        
        [JsonProperty("tagsListType")]
				public ObjectsListTypeEnum TagsListType { get; set; }
        /// <summary>
        /// The JSON name is singular, unlike the property name; this flag decides whether the
        /// listed remarks must match or must not match.
        /// </summary>
        [JsonProperty("includeRemark")]
        public bool IncludeRemarks { get; set; }
        [JsonProperty("remarks")]
        public List<string> Remarks { get; set; }
    }
}
