using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SpecialServiceRequest
{
    private string[] travelerIDRefField;
    private string segmentIDRefField;
    private string airlineCodeField;
    private string sSRCodeField;
    private string textField;
    private string itemField;
    private ItemChoiceType itemElementNameField;
    private string actionCodeField;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
    public string[] TravelerIDRef
    {
        get
        {
            return this.travelerIDRefField;
        }
        set
        {
            this.travelerIDRefField = value;
        }
    }
    /// <remarks/>
    public string SegmentIDRef
    {
        get
        {
            return this.segmentIDRefField;
        }
        set
        {
            this.segmentIDRefField = value;
        }
    }
    /// <remarks/>
    public string AirlineCode
    {
        get
        {
            return this.airlineCodeField;
        }
        set
        {
            this.airlineCodeField = value;
        }
    }
    /// <remarks/>
    public string SSRCode
    {
        get
        {
            return this.sSRCodeField;
        }
        set
        {
            this.sSRCodeField = value;
        }
    }
    /// <remarks/>
    public string Text
    {
        get
        {
            return this.textField;
        }
        set
        {
            this.textField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("NumberInParty", typeof(string), DataType = "integer")]
    [System.Xml.Serialization.XmlElementAttribute("NumberOfServices", typeof(string), DataType = "integer")]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public string Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType ItemElementName
    {
        get
        {
            return this.itemElementNameField;
        }
        set
        {
            this.itemElementNameField = value;
        }
    }
    /// <remarks/>
    public string ActionCode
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
}
