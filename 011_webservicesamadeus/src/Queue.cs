namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Queue {
        
        public string Message;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetOffice;
    }
}
