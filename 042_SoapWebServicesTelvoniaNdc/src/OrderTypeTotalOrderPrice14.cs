using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
public partial class OrderTypeTotalOrderPrice14 {
    private object itemField;
    
    [XmlElement("AwardPricing", typeof(AwardPricing14))]
    [XmlElement("CombinationPricing", typeof(CombinationPricing14))]
    [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice14))]
    [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice14))]
    [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice14))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}
}
