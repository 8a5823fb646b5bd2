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
public class OrderCreateRQQueryDataListsSeatDefinitionDescription
{

    private OrderCreateRQQueryDataListsSeatDefinitionDescriptionText textField;

    private string markupStyleField;

    private string linkField;

    private OrderCreateRQQueryDataListsSeatDefinitionDescriptionMedia[] mediaField;

    public OrderCreateRQQueryDataListsSeatDefinitionDescriptionText Text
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

    public string MarkupStyle
    {
        get
        {
            return this.markupStyleField;
        }
        set
        {
            this.markupStyleField = value;
        }
    }

    public string Link
    {
        get
        {
            return this.linkField;
        }
        set
        {
            this.linkField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Media")]
    public OrderCreateRQQueryDataListsSeatDefinitionDescriptionMedia[] Media
    {
        get
        {
            return this.mediaField;
        }
        set
        {
            this.mediaField = value;
        }
    }
}
