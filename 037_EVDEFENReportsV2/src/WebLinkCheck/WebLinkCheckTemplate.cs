/*
 * Creates the web-link check report. The parameterless constructor only sets the name and leaves
 * Parameters, ReportParts and RenderingEngines unset. The config constructor also wires up the
 * parameters, the single WebLinkCheckMainPart and one PdfRender, so SupportedFormats holds one
 * entry.
 */
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2.WebLinkCheck
{
    public class WebLinkCheckTemplate : ReportTemplateBase<WebLinkCheckConfiguration>
    {
        public WebLinkCheckTemplate() : base("Web-link checking result") { }
        public WebLinkCheckTemplate(WebLinkCheckConfiguration config) : this()
        {
            Parameters = new WebLinkCheckParameters(this, config);
            ReportParts = new List<ReportPartBase>() 
            { 
                new WebLinkCheckMainPart(this) 
            };
            RenderingEngines = new List<RenderBase>()
            {
                new PdfRender(this, new PdfInitializer())
            };
        }
    }
}
