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
[XmlType(TypeName = "ShoppingResponseID_Type", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("ShoppingResponseID_Type", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class ShoppingResponseID_Type18
{

    private string ownerField;

    private ShoppingResponseID_TypeResponseID18 responseIDField;

    private string refsField;

    public string Owner
    {
        get => ownerField;
        set => ownerField = value;
    }

    public ShoppingResponseID_TypeResponseID18 ResponseID
    {
        get => responseIDField;
        set => responseIDField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get => refsField;
        set => refsField = value;
    }
}
