namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName="CartItemsType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRoot("CartItemsType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class CartItemsType37 {
        [System.Xml.Serialization.XmlElement("CartItem")]
        public CartItemsTypeCartItem37[] CartItem;
    }
}
