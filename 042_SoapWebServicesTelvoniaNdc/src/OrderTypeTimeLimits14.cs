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
public partial class OrderTypeTimeLimits14 {
    private OrderTypeTimeLimitsPaymentTimeLimit14 paymentTimeLimitField;
    
    private DepositTimeLimit14 depositTimeLimitField;
    
    private NamingTimeLimit14 namingTimeLimitField;
    
    private BilateralTimeLimits14 bilateralTimeLimitsField;
    
    public OrderTypeTimeLimitsPaymentTimeLimit14 PaymentTimeLimit {
        get {
            return this.paymentTimeLimitField;
        }
        set {
            this.paymentTimeLimitField = value;
        }
    }
    
    public DepositTimeLimit14 DepositTimeLimit {
        get {
            return this.depositTimeLimitField;
        }
        set {
            this.depositTimeLimitField = value;
        }
    }
    
    public NamingTimeLimit14 NamingTimeLimit {
        get {
            return this.namingTimeLimitField;
        }
        set {
            this.namingTimeLimitField = value;
        }
    }
    
    public BilateralTimeLimits14 BilateralTimeLimits {
        get {
            return this.bilateralTimeLimitsField;
        }
        set {
            this.bilateralTimeLimitsField = value;
        }
    }
}
}
