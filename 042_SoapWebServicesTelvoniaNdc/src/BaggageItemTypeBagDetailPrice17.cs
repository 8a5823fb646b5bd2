using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
public class BaggageItemTypeBagDetailPrice17 {

    private object itemField;

    [XmlElement("AwardPricing", typeof(AwardPricing17))]
    [XmlElement("CombinationPricing", typeof(CombinationPricing17))]
    [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice17))]
    [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice17))]
    [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice17))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}
