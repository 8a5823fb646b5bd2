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
public class CarrierFeeInfoTypeFeeAirlineID5 : AirlineID_Type5
{
    private string nameField;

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
}
