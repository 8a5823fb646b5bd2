namespace webservices.travelport {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAgencyHierarchyLongReference1))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeAgencyHierarchyReference", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeAgencyHierarchyReference", Namespace = "http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public partial class typeAgencyHierarchyReference1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ProfileID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeAgencyProfileLevel1 ProfileType;
    }
}
