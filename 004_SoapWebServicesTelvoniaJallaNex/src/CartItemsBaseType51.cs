namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsBaseType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public class CartItemsBaseType51 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsBaseTypeCartItem51[] CartItem;
    }
}
