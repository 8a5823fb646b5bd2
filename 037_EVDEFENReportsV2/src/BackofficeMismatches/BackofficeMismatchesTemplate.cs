using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Fenneren;

namespace EVDEFEN.Reports.V2.BackofficeMismatches
{
    public class BackofficeMismatchesTemplate : ReportTemplateBase<BackofficeMismatchesConfiguration>
    {
        /// <summary>
        /// The parameterless form sets the name but leaves parameters, parts and renders unset.
        /// </summary>
        public BackofficeMismatchesTemplate() : base("Backoffice mismatches")
        {
        }
        /// <summary>
        /// The report is offered only while the default backoffice connector is the Fenneren one;
        /// with any other connector it stays unavailable.
        /// </summary>
        public override bool IsAvailable => BackofficeAppConnector.Default is FennerenConnector;
        /// <summary>
        /// Wires one main part and an xlsx render, so this report produces only a spreadsheet.
        /// </summary>
        public BackofficeMismatchesTemplate(BackofficeMismatchesConfiguration config) : this()
        {
            Parameters = new BackofficeMismatchesParameters (this, config);
            ReportParts = new() { new BackofficeMismatchesMainPart(this) };
            RenderingEngines = new() { new EPPlusXlsxRender(this) };
        }
    }
}
