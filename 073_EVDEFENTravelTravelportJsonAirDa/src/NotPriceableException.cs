using System;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

/// <summary>
/// The booking could not be priced in the office: the reprice gave no answer or no prices. The
/// better-value search then has no verdict for the office.
/// </summary>
public class NotPriceableException : Exception
{
    public NotPriceableException(string message) : base(message)
    {
    }
}
