/*
 * MyPriceClass wraps an array of MyPrice entries. Each MyPrice groups one origin-destination's
 * valued segments with its total, base, tax and equivalent fares and passenger index strings.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;
internal class MyPriceClass
{
    /// <summary>
    /// Parameterless and empty; properties are filled by setters after construction.
    /// </summary>
    public MyPriceClass()
    {
    }

    public MyPrice[] Price { get; set; }
}

internal class MyPrice
{
    public MyPrice()
    {
    }

    public object RsPrice { get; set; }
    public string TypeRequested { get; set; }
    public string TypePriced { get; set; }
    public FlightSegmentValuedDescriptor[] OriginDestFlightSegmentValuedDescriptors { get; set; }
    public MoneyValue OriginDestTotal { get; set; }
    public MoneyValue OriginDestBaseFare { get; set; }
    public MoneyValue OriginDestTaxTotal { get; set; }
    public MoneyValue OriginDestEquivFare { get; set; }
    public string[] OriginDestPaxIndexes { get; set; }
}
