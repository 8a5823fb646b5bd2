namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/RouteListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/RouteListRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderAssociationType78 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID;
    }
}
