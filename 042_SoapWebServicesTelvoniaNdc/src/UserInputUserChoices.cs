using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class UserInputUserChoices
{
    private FlightOptions flightOptionsField;
    private string userInstructionField;
    private string requiredField;
    /// <remarks/>
    public FlightOptions FlightOptions
    {
        get
        {
            return this.flightOptionsField;
        }
        set
        {
            this.flightOptionsField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UserInstruction
    {
        get
        {
            return this.userInstructionField;
        }
        set
        {
            this.userInstructionField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Required
    {
        get
        {
            return this.requiredField;
        }
        set
        {
            this.requiredField = value;
        }
    }
}
