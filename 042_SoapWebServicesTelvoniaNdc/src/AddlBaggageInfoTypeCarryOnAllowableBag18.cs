namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>AddlBaggageInfoTypeCarryOnAllowableBag</c> type defines the carry on mandatory fees for luggage.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class AddlBaggageInfoTypeCarryOnAllowableBag18
{
    private string determiningCarrierCodeField;
    private string typeField;
    private string numberField;

    /// <remarks public="true">
    /// <para>
    /// The actual carrier in effect for designation of the baggage charge amount.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute]
    public string DeterminingCarrierCode
    {
        get
        {
            return determiningCarrierCodeField;
        }
        set
        {
            determiningCarrierCodeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Describes the luggage baggage type.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute]
    public string Type
    {
        get
        {
            return typeField;
        }
        set
        {
            typeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Specifies the number of types of baggage associated with a passenger.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
    public string Number
    {
        get
        {
            return numberField;
        }
        set
        {
            numberField = value;
        }
    }
}
