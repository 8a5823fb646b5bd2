namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>AddlBaggageInfoTypeAllowableBag</c> type defines the maximum allowed luggage for free.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class AddlBaggageInfoTypeAllowableBag18
{
    private string typeField;
    private string numberField;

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
