namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    public partial class ApplicationResults {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CompletionCodes status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public ProblemInformation[] Warning;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public ProblemInformation[] Error;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Success")]
        public ProblemInformation[] Success;
    }
}
