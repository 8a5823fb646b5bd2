namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class StatusTypeI6
    {
        
        public StatusDetailsTypeI8 statusDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class StatusDetailsTypeI8
    {
        
        public string indicator;
    }
}
