/*
 * Builds the report named "Manually Refunds". The configuration constructor wraps config in
 * parameters, registers the single main part and renders to xlsx through EPPlus; the parameterless
 * constructor sets only the name.
 */
using EVDEFEN.Reports.V2.RefundedInfoFromGds.Parts;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2.RefundedInfoFromGds;

public class RefundedInfoFromGdsReportTemplate : ReportTemplateBase<RefundedInfoFromGdsReportConfiguration>
{
    public RefundedInfoFromGdsReportTemplate() : base("Manually Refunds")
    {
    }

    public RefundedInfoFromGdsReportTemplate(RefundedInfoFromGdsReportConfiguration config) : this()
    {
        Parameters = new RefundedInfoFromGdsReportParameters(this, config);

        ReportParts =
        [
            new RefundedInfoFromGdsReportMainPart(this),
        ];

        RenderingEngines = [new EPPlusXlsxRender(this)];
    }
}
