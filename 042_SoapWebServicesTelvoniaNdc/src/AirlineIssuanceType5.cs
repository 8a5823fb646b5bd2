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
[XmlType(TypeName = "AirlineIssuanceType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRoot("AirlineIssuanceType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class AirlineIssuanceType5
{
    private string airlineNameField;

    private string placeField;

    public string AirlineName
    {
        get
        {
            return airlineNameField;
        }
        set
        {
            airlineNameField = value;
        }
    }

    public string Place
    {
        get
        {
            return placeField;
        }
        set
        {
            placeField = value;
        }
    }
}
