namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class BankAccountElectronicPaymentSystemIPAddress37 {
        [System.Xml.Serialization.XmlAttribute()]
        public string TypeCode;
        [System.Xml.Serialization.XmlAttribute()]
        public string IPAddressCode;
        [System.Xml.Serialization.XmlText()]
        public string Value;
    }
}
