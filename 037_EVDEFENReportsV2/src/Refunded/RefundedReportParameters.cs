/*
 * Turns the template's tag list and scheme list into include or exclude arrays for the report SQL.
 * Each list goes to one side according to its list-type setting, and the other side gets an empty
 * array. A SQL builder testing Any() therefore applies at most one kind of filter per list.
 */
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Reports.V2.Refunded
{
    /// <summary>
    /// Refunds report parameters
    /// </summary>
    public class RefundedReportParameters : ReportParameterBase<RefundedReportConfiguration>
    {
        public RefundedReportParameters(RefundedReportTemplate reportTemplate,RefundedReportConfiguration config ) : base(reportTemplate, config)  {}
        public int[] IncludeSchemeInstanceTagIds => ReportTemplateConfig.TagsListType == ObjectsListTypeEnum.Include ? ReportTemplateConfig.SchemeInstanceTagIds : Array.Empty<int>();
        public int[] ExcludeSchemeInstanceTagIds => ReportTemplateConfig.TagsListType == ObjectsListTypeEnum.Exclude ? ReportTemplateConfig.SchemeInstanceTagIds : Array.Empty<int>();
        /// <summary>
        /// A null SchemesList gives an empty array, so no scheme filter is written.
        /// </summary>
        public string[] IncludeSchemes => ReportTemplateConfig.SchemeListType == SchemeListTypeEnum.Include ? ReportTemplateConfig.SchemesList?.ToArray() ?? Array.Empty<string>() : Array.Empty<string>();
        public string[] ExcludeSchemes => ReportTemplateConfig.SchemeListType == SchemeListTypeEnum.Exclude ? ReportTemplateConfig.SchemesList?.ToArray() ?? Array.Empty<string>() : Array.Empty<string>();
    }
}
