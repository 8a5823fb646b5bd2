namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRoot("CartItemData", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=false)]
    public class CartItemData37 {
        public CartItemDataFormat37 Format;
        [System.Xml.Serialization.XmlIgnore()]
        public bool FormatSpecified;
        public CartItemDataEncryption37 Encryption;
        [System.Xml.Serialization.XmlIgnore()]
        public bool EncryptionSpecified;
        public System.Xml.XmlElement Data;
    }
}
