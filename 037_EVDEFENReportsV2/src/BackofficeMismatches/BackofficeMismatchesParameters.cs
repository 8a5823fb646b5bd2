/*
 * Parameters for the backoffice mismatches report, which pass its template and configuration
 * unchanged to the generic base class.
 */
namespace EVDEFEN.Reports.V2.BackofficeMismatches
{
    public class BackofficeMismatchesParameters: ReportParameterBase<BackofficeMismatchesConfiguration>
    {
        public BackofficeMismatchesParameters(BackofficeMismatchesTemplate reportTemplate, BackofficeMismatchesConfiguration config) : base(reportTemplate, config)
        {
        }  
    }
}
