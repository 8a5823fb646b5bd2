using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PriceClass
{
    private PriceClassPrice[] priceField;
    private string fareRefKeyField;
    private string fareBasisCodeField;
    private ExchangeInfo exchangeInfoField;
    private string nameField;
    private string classOfServiceField;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Price")]
    public PriceClassPrice[] Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }

    /// <remarks/>
    public string FareRefKey {
        get {
            return this.fareRefKeyField;
        }
        set {
            this.fareRefKeyField = value;
        }
    }

    /// <remarks/>
    public string FareBasisCode {
        get {
            return this.fareBasisCodeField;
        }
        set {
            this.fareBasisCodeField = value;
        }
    }

    /// <remarks/>
    public ExchangeInfo ExchangeInfo {
        get {
            return this.exchangeInfoField;
        }
        set {
            this.exchangeInfoField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ClassOfService {
        get {
            return this.classOfServiceField;
        }
        set {
            this.classOfServiceField = value;
        }
    }
}
