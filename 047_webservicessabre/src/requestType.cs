namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class RequestType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool commitTransaction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commitTransactionSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool initialIgnore;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool initialIgnoreSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool skipET1Validation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool skipET1ValidationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool suppressWarning;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool suppressWarningSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public RequestEnumerationType Value;
    }
}
