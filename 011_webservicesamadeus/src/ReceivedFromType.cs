namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReceivedFromType {
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public ReceivedFromTypeText[] Text;
        
        public ReceivedFromTypeOffice Office;
        
        public ReceivedFromTypeLogin Login;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseHistory;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseHistorySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateTimeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReceivedFromTypeOffice {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumericId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string City;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Country;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string Qualifier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReceivedFromTypeLogin {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sign;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DutyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ATID;
    }
}
