using System.Xml.Serialization;

namespace webservices.syrotec
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("Notices", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class Notices7
    {
        [System.Xml.Serialization.XmlElement("Notice")]
        public NoticesNotice7[] Notice;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class NoticesNotice7
    {
        [System.Xml.Serialization.XmlElement("InventoryGuaranteeNotif", typeof(InventoryGuaranteeNotif7))]
        [System.Xml.Serialization.XmlElement("PaymentRulesNotice", typeof(PaymentRulesNotice7))]
        [System.Xml.Serialization.XmlElement("PriceVarianceNotice", typeof(PriceVarianceNotice7))]
        [System.Xml.Serialization.XmlElement("PricingParametersNotice", typeof(PricingParametersNotice7))]
        [System.Xml.Serialization.XmlElement("ServiceFilterNotice", typeof(ServiceFilterNotice7))]
        [System.Xml.Serialization.XmlElement("TaxExemptionNotice", typeof(TaxExemptionNotice7))]
        public object Item;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("InventoryGuaranteeNotif", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class InventoryGuaranteeNotif7 : InvGuaranteeNoticeType7
    {
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "InvGuaranteeNoticeType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("InvGuaranteeNoticeType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class InvGuaranteeNoticeType7
    {
        [System.Xml.Serialization.XmlElement("Query", typeof(InvGuaranteeNoticeTypeQuery7))]
        [System.Xml.Serialization.XmlElement("Results", typeof(InvGuaranteeNoticeTypeResults7))]
        public object Item;
        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string refs;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("PaymentRulesNotice", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class PaymentRulesNotice7 : PaymentRulesNoticeType7
    {
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("PriceVarianceNotice", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class PriceVarianceNotice7 : PriceVarianceRuleNoticeType7
    {
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("PricingParametersNotice", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class PricingParametersNotice7 : PricingParametersNoticeType7
    {
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("ServiceFilterNotice", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class ServiceFilterNotice7 : ServiceFilterNoticeType7
    {
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("TaxExemptionNotice", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class TaxExemptionNotice7 : TaxExemptionNoticeType7
    {
    }
}
