using System;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
    /// <summary>
    /// One profit of the system's service on a booking: a rebooking (Type Rebook, Profit a
    /// RebookingDto) or another cost change (Type Email, Profit a BookingOptimizationCostChange),
    /// dated by when it was issued.
    /// </summary>
    public class ServiceProfitItem
    {
        public DateTime Issued { get; set; }

        public BookingCostsChangeTypeEnum Type { get; set; }

        public object Profit { get; set; }
    }
}
