using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://eltatra.com/flx/OfferPriceRS", AnonymousType = true)]
public class CouponAgentTypeID5
{
    private string refsField;

    private string objectMetaReferencesField;

    private string nameField;

    private string valueField;

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string ObjectMetaReferences
    {
        get
        {
            return objectMetaReferencesField;
        }
        set
        {
            objectMetaReferencesField = value;
        }
    }

    [XmlAttribute]
    public string Name
    {
        get
        {
            return nameField;
        }
        set
        {
            nameField = value;
        }
    }

    [XmlText]
    public string Value
    {
        get
        {
            return valueField;
        }
        set
        {
            valueField = value;
        }
    }
}
