namespace EVDEFEN.Reports.V2.BackofficeMismatches
{
    /// <summary>
    /// The backoffice mismatches report takes no settings beyond the shared period and name.
    /// </summary>
    public class BackofficeMismatchesConfiguration : ReportConfigBase
    {
        public BackofficeMismatchesConfiguration(ReportGenerationPeriod period) : base(period)
        {
        }
    }
}
