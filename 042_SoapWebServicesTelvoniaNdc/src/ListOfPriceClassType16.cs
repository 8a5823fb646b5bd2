using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfPriceClassType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("ListOfPriceClassType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class ListOfPriceClassType16
{
    private PriceClassType16[] priceClassField;

    [System.Xml.Serialization.XmlElementAttribute("PriceClass")]
    public PriceClassType16[] PriceClass
    {
        get
        {
            return priceClassField;
        }
        set
        {
            priceClassField = value;
        }
    }
}
