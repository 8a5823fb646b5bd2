using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlRoot("CurrencyCodeType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
public class CurrencyCodeType8
{
    private string refsField;

    private string objectMetaReferencesField;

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
