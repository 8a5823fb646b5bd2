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
public partial class OrderTypeOriginalOrderPriceQuoteAmount14 {
    private CurrencyAmount14 currencyAmountField;
    
    public CurrencyAmount14 CurrencyAmount {
        get {
            return this.currencyAmountField;
        }
        set {
            this.currencyAmountField = value;
        }
    }
}
}
