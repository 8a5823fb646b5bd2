namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CartItemRefType69))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CartItemRefBaseType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefBaseType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItemRefBaseType69 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "ID")]
        public string ID;
    }
}
