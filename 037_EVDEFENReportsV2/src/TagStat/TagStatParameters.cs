/*
 * Exposes the statistics-override flag and the included folder ids from the TagStat configuration;
 * IncludedFolders returns an empty array instead of null when none are set.
 */
using System;
using System.Linq;

namespace EVDEFEN.Reports.V2.TagStat
{
    public class TagStatParameters : ReportParameterBase<TagStatConfiguration> 
    {
        public TagStatParameters(TagStatTemplate reportTemplate, TagStatConfiguration config) : base(reportTemplate, config) 
        { }
        public bool OverrideStatistics => ReportTemplateConfig.OverrideStatistics;
        public long[] IncludedFolders => ReportTemplateConfig.IncludedFolders?.ToArray()??Array.Empty<long>();
    }
}
