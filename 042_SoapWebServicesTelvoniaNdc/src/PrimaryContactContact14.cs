using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
public class PrimaryContactContact14 : KeyObjectBaseType10
{

    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact10))]
    [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact10))]
    [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod10))]
    [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact10))]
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
}
