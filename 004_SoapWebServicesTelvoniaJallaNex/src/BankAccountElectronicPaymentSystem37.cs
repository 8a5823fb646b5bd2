namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class BankAccountElectronicPaymentSystem37 {
        public string CustomerType;
        public string DocumentType;
        public string DocumentNumber;
        public string BankName;
        [System.Xml.Serialization.XmlElement("URL")]
        public BankAccountElectronicPaymentSystemURL37[] URL;
        public BankAccountElectronicPaymentSystemDeviceID37 DeviceID;
        public BankAccountElectronicPaymentSystemIPAddress37 IPAddress;
    }
}
