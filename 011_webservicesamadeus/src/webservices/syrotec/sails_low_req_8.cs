using System.Xml.Serialization;

namespace webservices.syrotec
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class SecurePaymentAlertTypeProcessingInfoAddrVerification7
    {
        [System.Xml.Serialization.XmlAttribute()]
        public string Code;
        [System.Xml.Serialization.XmlAttribute()]
        public string Text;
        [System.Xml.Serialization.XmlAttribute()]
        public bool InvalidInd;
        [System.Xml.Serialization.XmlIgnore()]
        public bool InvalidIndSpecified;
        [System.Xml.Serialization.XmlAttribute()]
        public bool NoMatchInd;
        [System.Xml.Serialization.XmlIgnore()]
        public bool NoMatchIndSpecified;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("SecurePaymentAlert", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class SecurePaymentAlert7 : SecurePaymentAlertType8
    {
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("MarketingMessages", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class MarketingMessages7
    {
        [System.Xml.Serialization.XmlElement("MarketMessage")]
        public MarketingMessagesMarketMessage7[] MarketMessage;
    }
}
