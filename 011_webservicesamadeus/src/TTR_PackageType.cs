namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/TTR_Types_v3")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/TTR_Types_v3", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TTR_PackageType {
        
        public TTR_PackageTypeExternalSystem externalSystem;
        
        public TTR_PackageTypeModification modification;
        
        public TTR_PackageTypeCreation creation;
        
        public TTR_PackageTypeStart start;
        
        public TTR_PackageTypeEnd end;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }
}
