using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class CouponAgentTypeID18
{

    private string refsField;

    private string objectMetaReferencesField;

    private string nameField;

    private string valueField;

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get => refsField;
        set => refsField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string ObjectMetaReferences
    {
        get => objectMetaReferencesField;
        set => objectMetaReferencesField = value;
    }

    [XmlAttribute]
    public string Name
    {
        get => nameField;
        set => nameField = value;
    }

    [XmlText]
    public string Value
    {
        get => valueField;
        set => valueField = value;
    }
}
