using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class UserInput
{
    private string[] itemsField;
    private ItemsChoiceType3[] itemsElementNameField;
    private UserInputUserText[] userTextField;
    private UserInputUserChoices userChoicesField;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OfferItemID", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("OrderItemID", typeof(string))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public string[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType3[] ItemsElementName
    {
        get
        {
            return this.itemsElementNameField;
        }
        set
        {
            this.itemsElementNameField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("UserText")]
    public UserInputUserText[] UserText
    {
        get
        {
            return this.userTextField;
        }
        set
        {
            this.userTextField = value;
        }
    }
    /// <remarks/>
    public UserInputUserChoices UserChoices
    {
        get
        {
            return this.userChoicesField;
        }
        set
        {
            this.userChoicesField = value;
        }
    }
}
