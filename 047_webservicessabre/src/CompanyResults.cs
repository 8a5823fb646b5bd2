namespace webservices.sabre {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ApplicationResults", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationResults", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class ApplicationResults3 : Results3 {
        
        [System.Xml.Serialization.XmlElementAttribute("Success")]
        public ProblemInformationFromLLS1[] Success;
        
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public ProblemInformationFromLLS1[] Error;
        
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public ProblemInformationFromLLS1[] Warning;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CompletionCodes2 status;
    }

#if false // ProblemInformationFromLLS1 stands again in ProblemInformationFromLLS1.cs (another copy of the schema type under the same name); built once, from there
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProblemInformationFromLLS", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("ProblemInformationFromLLS", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class ProblemInformationFromLLS1 {
        
        [System.Xml.Serialization.XmlElementAttribute("SystemSpecificResults")]
        public SystemSpecificResultsFromLLS1[] SystemSpecificResults;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ErrorType4 type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timeStamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeStampSpecified;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SystemSpecificResultsFromLLS", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("SystemSpecificResultsFromLLS", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class SystemSpecificResultsFromLLS1 {
        
        public HostCommand2 HostCommand;
        
        [System.Xml.Serialization.XmlElementAttribute("Message")]
        public MessageCondition3[] Message;
        
        public string ShortText;
        
        public string Element;
        
        public string RecordID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string DocURL;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timeStamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeStampSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HostCommand", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("HostCommand", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class HostCommand2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LNIATA;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Message.Condition", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("Message.Condition", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class MessageCondition3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationResults3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Results", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("Results", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class Results3 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Currency", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("Currency", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class Currency2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public CurrencyCodeList2 Value;
    }
}
