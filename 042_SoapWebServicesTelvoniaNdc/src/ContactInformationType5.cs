namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactInformationType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
[System.Xml.Serialization.XmlRootAttribute("ContactInformationType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
public partial class ContactInformationType5
{

    private string contactTypeField;

    private PostalAddressType5[] postalAddressField;

    private object[] itemsField;

    private OtherAddressType5[] otherAddressField;

    private object itemField;

    private string contactIDField;

    /// <remarks/>
    public string ContactType
    {
        get
        {
            return this.contactTypeField;
        }
        set
        {
            this.contactTypeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PostalAddress")]
    public PostalAddressType5[] PostalAddress
    {
        get
        {
            return this.postalAddressField;
        }
        set
        {
            this.postalAddressField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ContactNotProvided", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("ContactProvided", typeof(ContactInformationTypeContactProvided5))]
    public object[] Items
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
    [System.Xml.Serialization.XmlElementAttribute("OtherAddress")]
    public OtherAddressType5[] OtherAddress
    {
        get
        {
            return this.otherAddressField;
        }
        set
        {
            this.otherAddressField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Individual", typeof(IndividualType5))]
    [System.Xml.Serialization.XmlElementAttribute("IndividualRef", typeof(string), DataType="IDREF")]
    public object Item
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
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ContactID
    {
        get
        {
            return this.contactIDField;
        }
        set
        {
            this.contactIDField = value;
        }
    }
}
