namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class EventTypeEventEventInfoExhibitionExhibitorInfo {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long ExpectedTotalQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpectedTotalQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DomesticQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DomesticQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long InternationalQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternationalQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PreRegisteredQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreRegisteredQuantitySpecified;
    }
}
