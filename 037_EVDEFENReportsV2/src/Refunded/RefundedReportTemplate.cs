/*
 * Defines the voluntary refunds report template under the title "Voluntary Refunds". The config
 * constructor runs the parameterless one first, then creates the parameters, one main report part
 * and an XLSX renderer, each given this template.
 */
using Newtonsoft.Json;
using EVDEFEN.Reports.V2.Refunded.Parts;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2.Refunded
{
    /// <summary>
    /// Voluntary refunds report template
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class RefundedReportTemplate : ReportTemplateBase<RefundedReportConfiguration>
    {
        public RefundedReportTemplate() : base("Voluntary Refunds")
        {
        }

        public RefundedReportTemplate(RefundedReportConfiguration config) : this()
        {
            Parameters = new RefundedReportParameters(this,   config);
            ReportParts = new List<ReportPartBase> { new RefundedReportMainPart(this) };
            RenderingEngines = new List<RenderBase> { new EPPlusXlsxRender(this) };
        }
    }
}
