namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POSType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("POSType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class POSType1 {
        
        public SourceType1 Source;
        
        public POSType1() {
        }
    }
}
