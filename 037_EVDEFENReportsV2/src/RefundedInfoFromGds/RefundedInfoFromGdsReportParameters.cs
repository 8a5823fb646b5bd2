/*
 * Passes configuration values to the query builder. The configured document tag ids go into the
 * include or the exclude list depending on TagsListType, and the other list is empty, so BuildSql
 * adds at most one tag filter.
 */
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Reports.V2.RefundedInfoFromGds;

public class RefundedInfoFromGdsReportParameters : ReportParameterBase<RefundedInfoFromGdsReportConfiguration>
{
    public RefundedInfoFromGdsReportParameters(RefundedInfoFromGdsReportTemplate reportReportTemplate, RefundedInfoFromGdsReportConfiguration config) : base(reportReportTemplate, config)
    {
    }

    public int[] IncludeDocumentTagIds => ReportTemplateConfig.TagsListType == ObjectsListTypeEnum.Include ? ReportTemplateConfig.DocumentTagIds : [] ;
    public int[] ExcludeDocumentTagIds => ReportTemplateConfig.TagsListType == ObjectsListTypeEnum.Exclude ? ReportTemplateConfig.DocumentTagIds : [] ;

    public bool ExcludeAutomatedRefunds => ReportTemplateConfig.ExcludeAutomatedRefunds;
}
