/*
 * Defines the "Statistics" report template. The constructor that takes a configuration sets up the
 * parameters, a single TagStatMainPart and one XLSX renderer, each given this template. The
 * parameterless constructor sets only the base name.
 */
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Reports.V2.TagStat
{
    public class TagStatTemplate : ReportTemplateBase<TagStatConfiguration>
    {
        public TagStatTemplate() : base("Statistics")
        {

        }
        public TagStatTemplate(TagStatConfiguration config) : this()
        {
            Parameters = new TagStatParameters(this,config);
            ReportParts = new List<ReportPartBase>() {
                new TagStatMainPart(this),
            };
            // Only an XLSX renderer is registered, so this template produces no PDF or HTML
            // output.
            RenderingEngines = new List<RenderBase>() {
                new EPPlusXlsxRender(this)
            };

        }
    }
}
