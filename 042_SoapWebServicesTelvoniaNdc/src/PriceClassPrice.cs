using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PriceClassPrice
{
    private PriceClassPriceBaseFare baseFareField;
    private Taxes taxesField;
    private string totalField;
    private string typeRequestedField;
    private string typePricedField;
    /// <remarks/>
    public PriceClassPriceBaseFare BaseFare {
        get {
            return this.baseFareField;
        }
        set {
            this.baseFareField = value;
        }
    }

    /// <remarks/>
    public Taxes Taxes {
        get {
            return this.taxesField;
        }
        set {
            this.taxesField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Total {
        get {
            return this.totalField;
        }
        set {
            this.totalField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TypeRequested {
        get {
            return this.typeRequestedField;
        }
        set {
            this.typeRequestedField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TypePriced {
        get {
            return this.typePricedField;
        }
        set {
            this.typePricedField = value;
        }
    }
}
