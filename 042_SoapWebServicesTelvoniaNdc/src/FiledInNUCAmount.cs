using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FiledInNUCAmount
{
    private string rOEField;
    private string valueField;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ROE {
        get {
            return this.rOEField;
        }
        set {
            this.rOEField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
