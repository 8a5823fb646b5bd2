using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SellerFollowUpAction
{
    private string[] actionCodeField;
    private string actionIndField;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ActionCode")]
    public string[] ActionCode
    {
        get
        {
            return this.actionCodeField;
        }
        set
        {
            this.actionCodeField = value;
        }
    }
    /// <remarks/>
    public string ActionInd
    {
        get
        {
            return this.actionIndField;
        }
        set
        {
            this.actionIndField = value;
        }
    }
}
