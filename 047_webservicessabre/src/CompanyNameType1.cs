namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CompanyNameType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyNameType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class CompanyNameType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompanyShortName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelSector;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Division;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Department;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public CompanyNameType1() {
        }
    }
}
