namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ApplicationResults", Namespace="http://services.sabre.com/STL_Payload/v02_01")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ApplicationResults11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Success")]
        public ProblemInformation2[] Success;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public ProblemInformation2[] Error;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public ProblemInformation2[] Warning;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CompletionCodes status;
    }
}
