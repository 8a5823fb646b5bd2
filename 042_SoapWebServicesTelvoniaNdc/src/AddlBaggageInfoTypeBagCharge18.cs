namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>AddlBaggageInfoTypeBagCharge</c> type defines the standard charges and taxes, not including monetary charges at ticketing for a Baggage item.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class AddlBaggageInfoTypeBagCharge18
{
    private string typeField;
    private string amountField;
    private string currencyCodeField;

    /// <remarks public="true">
    /// <para>
    /// Specifies the type of charges for baggage.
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
    /// Specifies the baggage charge amount.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute]
    public string Amount
    {
        get
        {
            return amountField;
        }
        set
        {
            amountField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Specifies the baggage charge currency code.
    /// <br />
    /// See <see langword="CurrencyCodeType"/>
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute]
    public string CurrencyCode
    {
        get
        {
            return currencyCodeField;
        }
        set
        {
            currencyCodeField = value;
        }
    }
}
