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
[XmlType(TypeName = "AdditionalReferenceType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRoot("AdditionalReferenceType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class AdditionalReferenceType5
{
    private string typeField;

    private string idField;

    private string refsField;

    public string Type
    {
        get
        {
            return typeField;
        }
        set
        {
            typeField = value;
        }
    }

    public string ID
    {
        get
        {
            return idField;
        }
        set
        {
            idField = value;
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
