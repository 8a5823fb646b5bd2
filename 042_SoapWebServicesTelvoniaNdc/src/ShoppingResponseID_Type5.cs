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
[XmlType(TypeName = "ShoppingResponseID_Type", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRoot("ShoppingResponseID_Type", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class ShoppingResponseID_Type5
{
    private string ownerField;

    private ShoppingResponseID_TypeResponseID5 responseIDField;

    private string refsField;

    public string Owner
    {
        get
        {
            return ownerField;
        }
        set
        {
            ownerField = value;
        }
    }

    public ShoppingResponseID_TypeResponseID5 ResponseID
    {
        get
        {
            return responseIDField;
        }
        set
        {
            responseIDField = value;
        }
    }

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
}
