using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ndc.eltatra.com/aug")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = true)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BaseFareType
{
    private FiledIn filedInField;
    private SurchargesType surchargesField;
    private string amountField;
    /// <remarks/>
    public FiledIn FiledIn {
        get {
            return this.filedInField;
        }
        set {
            this.filedInField = value;
        }
    }

    /// <remarks/>
    public SurchargesType Surcharges {
        get {
            return this.surchargesField;
        }
        set {
            this.surchargesField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
}
