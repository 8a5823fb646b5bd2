namespace EVDEFEN.Reports.V2.DataFabric
{
    /// <summary>
    /// The usage figures of one report run that BillingDelivery sends to the billing intake:
    /// how many items the run counted and, optionally, their total amount in one currency.
    /// </summary>
    public class ReportMetric
    {
        public long? Count { get; set; }
        public decimal? Amount { get; set; }
        public string Currency { get; set; }
    }
}
