namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class BankAccountElectronicPaymentSystemDeviceID57 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeviceCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
