using System;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>
    /// The GDS rejected the fare calculation line of a stored fare when the booking was committed.
    /// </summary>
    public class FareCalculationLineException : Exception
    {
        public FareCalculationLineException(string message) : base(message)
        {
        }

        public FareCalculationLineException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
