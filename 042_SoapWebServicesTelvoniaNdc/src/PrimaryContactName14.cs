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
public class PrimaryContactName14
{

    private PrimaryContactNameSurname14 surnameField;

    private PrimaryContactNameGiven14[] givenField;

    private PrimaryContactNameMiddle14[] middleField;

    private string refsField;

    private string objectMetaReferencesField;

    public PrimaryContactNameSurname14 Surname
    {
        get
        {
            return this.surnameField;
        }
        set
        {
            this.surnameField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Given")]
    public PrimaryContactNameGiven14[] Given
    {
        get
        {
            return this.givenField;
        }
        set
        {
            this.givenField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Middle")]
    public PrimaryContactNameMiddle14[] Middle
    {
        get
        {
            return this.middleField;
        }
        set
        {
            this.middleField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return this.refsField;
        }
        set
        {
            this.refsField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
    public string ObjectMetaReferences
    {
        get
        {
            return this.objectMetaReferencesField;
        }
        set
        {
            this.objectMetaReferencesField = value;
        }
    }
}
