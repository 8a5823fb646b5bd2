namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// Object associated with sold flight airline stops, captures the number of stops and related details for each stop.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class CouponSoldAirlineTypeStops18
{
    private string stopQuantityField;
    private StopLocations18 stopLocationsField;

    /// <remarks public="true">
    /// <para>
    /// Indicates how many times a passenger or their baggage will stop for either service, change equipment, or other.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement(DataType = "positiveInteger")]
    public string StopQuantity
    {
        get
        {
            return stopQuantityField;
        }
        set
        {
            stopQuantityField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Represents the stop location information.
    /// </para>
    /// </remarks>
    public StopLocations18 StopLocations
    {
        get
        {
            return stopLocationsField;
        }
        set
        {
            stopLocationsField = value;
        }
    }
}
