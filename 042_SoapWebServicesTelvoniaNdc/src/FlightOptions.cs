using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FlightOptions
{
    private Flight[] flightField;
    private string departureCodeField;
    private string arrivalCodeField;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Flight")]
    public Flight[] Flight
    {
        get
        {
            return this.flightField;
        }
        set
        {
            this.flightField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureCode {
        get {
            return this.departureCodeField;
        }
        set {
            this.departureCodeField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ArrivalCode {
        get {
            return this.arrivalCodeField;
        }
        set {
            this.arrivalCodeField = value;
        }
    }
}
