using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "LanguageCodeType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
[XmlRoot("LanguageCodeType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
public class LanguageCodeType7
{
    private string refsField;

    private string objectKeyField;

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

    [XmlAttribute(DataType = "ID")]
    public string ObjectKey
    {
        get
        {
            return objectKeyField;
        }
        set
        {
            objectKeyField = value;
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
