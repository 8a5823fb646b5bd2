namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>ET_FareInfoTypeDetail</c> type is deliminated to reveal the information content of the Fare Basis Code.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class ET_FareInfoTypeDetail18
{
    private string netReportingCodeField;
    private string statisticalCodeField;
    private string tourCodeField;
    private CountryCode18 countryCodeField;
    private string pricingSystemCodeField;

    /// <remarks public="true">
    /// <para>
    /// Net Reporting Code expected in the format: XX yyy.{br}
    /// Where XX is the international two character ATA code. yyy is a 3 digit net indicator (usually a number but can also contain a character) code.
    /// </para>
    /// </remarks>
    public string NetReportingCode
    {
        get
        {
            return netReportingCodeField;
        }
        set
        {
            netReportingCodeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Statistical Code used for internal reporting. Each airline airline has its own implentation of allowable codes.
    /// </para>
    /// </remarks>
    public string StatisticalCode
    {
        get
        {
            return statisticalCodeField;
        }
        set
        {
            statisticalCodeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// The ticket number that associated with the travel agent / wholeseller / tour operator when purchasing the fare
    /// </para>
    /// </remarks>
    public string TourCode
    {
        get
        {
            return tourCodeField;
        }
        set
        {
            tourCodeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// See <see langword="CountryCodeType"/> in codelist document.
    /// </para>
    /// </remarks>
    public CountryCode18 CountryCode
    {
        get
        {
            return countryCodeField;
        }
        set
        {
            countryCodeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// See <see langword="Fare Pricing System Code"/> in codelist document.
    /// </para>
    /// </remarks>
    public string PricingSystemCode
    {
        get
        {
            return pricingSystemCodeField;
        }
        set
        {
            pricingSystemCodeField = value;
        }
    }
}
