/*
 * Parameters for the web-link check report. WebLinkCheckStatusCodes returns the configured
 * statuses as enum names, the same string form that FromWebLink produces.
 */
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Reports.V2.WebLinkCheck
{
    public class WebLinkCheckParameters : ReportParameterBase<WebLinkCheckConfiguration>
    {
        public WebLinkCheckParameters(WebLinkCheckTemplate reportTemplate, WebLinkCheckConfiguration config) : base(reportTemplate, config) { }

        public string[] WebLinkCheckStatusCodes => ReportTemplateConfig.WebLinkCheckStatusCodes.Select(x => x.ToString()).ToArray();
    }
}
