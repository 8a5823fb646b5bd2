/*
 * Defines the "Processed bookings" report: the configuration constructor chains to the
 * parameterless one for the title, then attaches parameters built from the config, one main report
 * part and an EPPlus xlsx renderer.
 */
using System.Collections.Generic;
using EVDEFEN.Reports.V2;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2.ProcessedBookings
{
    public class ProcessedBookingsTemplate : ReportTemplateBase<ProcessedBookingsConfiguration>
    {
        public ProcessedBookingsTemplate()
            : base("Processed bookings")
        {
        }

        public ProcessedBookingsTemplate(ProcessedBookingsConfiguration config) : this()
        {
            Parameters = new ProcessedBookingsParameters(this, config);

            ReportParts = new List<ReportPartBase>
            {
                new ProcessedBookingsMainPart(this)
            };

            // The single renderer registered here means this template produces xlsx output only.
            RenderingEngines = new List<RenderBase>
            {
                new EPPlusXlsxRender(this)
            };
        }
    }
}
