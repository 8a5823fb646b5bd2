namespace SoapWebServices.Telvonia.JallaNex {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemRefBaseType", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefBaseType", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CartItemRefType102))]
    public class CartItemRefBaseType102 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string ID;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemRefType", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefType", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=true)]
    public class CartItemRefType102 : CartItemRefBaseType102 {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string Hierarchy;
        
        /// <remarks/>
        public string Source;
    }
}
