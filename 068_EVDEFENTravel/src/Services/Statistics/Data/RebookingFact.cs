using System;

namespace EVDEFEN.Travel.Services.Statistics.Data
{
    /// <summary>
    /// One saving from a rebooking or an e-mail change of a booking, used for optimization
    /// statistics. OptimizationAmount is the saving, a positive number.
    /// </summary>
    public class RebookingFact
    {
        public string Gds { get; set; }

        public string IssuingCarrier { get; set; }

        public string PnrOriginCity { get; set; }

        public string PnrDestinationCity { get; set; }

        public string Pnr { get; set; }

        public string ChangeType { get; set; }

        public decimal OptimizationAmount { get; set; }

        public string Currency { get; set; }

        public DateTime OptimizedPeriodDate { get; set; }
    }
}
