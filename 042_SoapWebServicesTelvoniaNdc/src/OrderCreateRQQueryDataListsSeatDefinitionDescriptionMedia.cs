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
public class OrderCreateRQQueryDataListsSeatDefinitionDescriptionMedia
{

    private object itemField;

    private ItemChoiceType170 itemElementNameField;

    [System.Xml.Serialization.XmlElementAttribute("AttachmentID", typeof(MediaID_Type10))]
    [System.Xml.Serialization.XmlElementAttribute("MediaLink", typeof(MediaLink10))]
    [System.Xml.Serialization.XmlElementAttribute("ObjectID", typeof(MediaID_Type10))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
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

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType170 ItemElementName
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
}
