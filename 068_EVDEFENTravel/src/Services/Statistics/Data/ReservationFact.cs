namespace EVDEFEN.Travel.Services.Statistics.Data
{
    /// <summary>
    /// One processed booking with its current value, ideal costs and start increase, used for
    /// reservation statistics.
    /// </summary>
    public class ReservationFact
    {
        public string Gds { get; set; }

        public string SchemeName { get; set; }

        public string IssuingCarrier { get; set; }

        public string PnrOriginCity { get; set; }

        public string PnrDestinationCity { get; set; }

        public string Pnr { get; set; }

        public decimal CurrentBookingValue { get; set; }

        public decimal IdealCostsTotal { get; set; }

        public decimal StartIncrease { get; set; }
    }
}
