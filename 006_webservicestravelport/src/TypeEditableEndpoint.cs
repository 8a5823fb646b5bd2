namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeEditableEndpoint", Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public partial class typeEditableEndpoint : typeEndpointRef {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomFieldRef", typeof(typeFieldRef))]
        [System.Xml.Serialization.XmlElementAttribute("FixedFieldRef", typeof(typeFieldRef))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public typeFieldRef Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType15 ItemElementName;
    }
}
