namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    public class CartItemsType52 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsTypeCartItem52[] CartItem;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CartItemsTypeCartItem52 {
        
        /// <remarks/>
        public CartItemRefType52 CartItemRef;
        
        /// <remarks/>
        public CartItemData52 CartItemData;
    }
}
