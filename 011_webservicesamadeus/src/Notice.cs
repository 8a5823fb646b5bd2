using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class NoticesNotice9 {
    
    [XmlElement("InventoryGuaranteeNotif", typeof(InventoryGuaranteeNotif9))]
    [XmlElement("PaymentRulesNotice", typeof(PaymentRulesNotice9))]
    [XmlElement("PriceVarianceNotice", typeof(PriceVarianceNotice9))]
    [XmlElement("PricingParametersNotice", typeof(PricingParametersNotice9))]
    [XmlElement("ServiceFilterNotice", typeof(ServiceFilterNotice9))]
    [XmlElement("TaxExemptionNotice", typeof(TaxExemptionNotice9))]
    public object? Item;
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
[XmlRoot("InventoryGuaranteeNotif", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class InventoryGuaranteeNotif9 :InvGuaranteeNoticeType9 {
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="InvGuaranteeNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class InvGuaranteeNoticeType9 {
    
    [XmlElement("Query", typeof(InvGuaranteeNoticeTypeQuery9))]
    [XmlElement("Results", typeof(InvGuaranteeNoticeTypeResults9))]
    public object? Item;
    
    [XmlAttribute(DataType="token")]
    public string? refs;
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
[XmlRoot("PaymentRulesNotice", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class PaymentRulesNotice9 :PaymentRulesNoticeType9 {
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
[XmlRoot("PriceVarianceNotice", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class PriceVarianceNotice9 :PriceVarianceRuleNoticeType9 {
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
[XmlRoot("PricingParametersNotice", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class PricingParametersNotice9 :PricingParametersNoticeType9 {
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
[XmlRoot("ServiceFilterNotice", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class ServiceFilterNotice9 :ServiceFilterNoticeType9 {
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
[XmlRoot("TaxExemptionNotice", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class TaxExemptionNotice9 :TaxExemptionNoticeType9 {
}
