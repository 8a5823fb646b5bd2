namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[System.Xml.Serialization.XmlRoot("TimeLimits", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class TimeLimits1
{
    public TimeLimitsPaymentTimeLimit1 PaymentTimeLimit;
    
    public PriceGuaranteeTimeLimit1 PriceGuaranteeTimeLimit;
    
    public DepositTimeLimit1 DepositTimeLimit;
    
    public TicketingTimeLimits1 TicketingTimeLimits;
    
    public NamingTimeLimit1 NamingTimeLimit;
    
    public BilateralTimeLimits1 BilateralTimeLimits;
}
