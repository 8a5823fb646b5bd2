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
public partial class OrderTypeOriginalOrderPriceQuote14 {
    private OrderTypeOriginalOrderPriceQuoteAmount14 amountField;
    
    private OrderTypeOriginalOrderPriceQuoteSource14 sourceField;
    
    private Commission14 commissionField;
    
    private PriceGuaranteeTimeLimit14 priceGuaranteeTimeLimitField;
    
    private string createdDateField;
    
    public OrderTypeOriginalOrderPriceQuoteAmount14 Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    public OrderTypeOriginalOrderPriceQuoteSource14 Source {
        get {
            return this.sourceField;
        }
        set {
            this.sourceField = value;
        }
    }
    
    public Commission14 Commission {
        get {
            return this.commissionField;
        }
        set {
            this.commissionField = value;
        }
    }
    
    public PriceGuaranteeTimeLimit14 PriceGuaranteeTimeLimit {
        get {
            return this.priceGuaranteeTimeLimitField;
        }
        set {
            this.priceGuaranteeTimeLimitField = value;
        }
    }
    
    [XmlAttribute]
    public string CreatedDate {
        get {
            return this.createdDateField;
        }
        set {
            this.createdDateField = value;
        }
    }
}
}
