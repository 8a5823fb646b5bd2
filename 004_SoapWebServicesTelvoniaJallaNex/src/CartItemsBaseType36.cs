namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRoot("CartItemsBaseType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=true)]
    public class CartItemsBaseType36 {
        [System.Xml.Serialization.XmlElement("CartItem")]
        public CartItemsBaseTypeCartItem36[] CartItem;
    }
}
