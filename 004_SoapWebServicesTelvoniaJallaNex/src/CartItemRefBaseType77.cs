namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CartItemRefType77))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemRefBaseType", Namespace="http://eltatra.com/flx/RouteListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefBaseType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CartItemRefBaseType77 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string ID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemRefType", Namespace="http://eltatra.com/flx/RouteListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CartItemRefType77 : CartItemRefBaseType77 {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string Hierarchy;
        
        /// <remarks/>
        public string Source;
    }
}
