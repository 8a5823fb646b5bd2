namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OACType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("OACType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class OACType1 {
        
        public string PartitionId;
        
        public string AccountingCityCode;
        
        public string AccountingCode;
        
        public string AccountingOfficeStationCode;
        
        public OACType1() {
        }
    }
}
