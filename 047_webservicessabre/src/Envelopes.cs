namespace webservices.sabre {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceExchangeRQ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseRequestPOS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefundRQ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExchangeEmdRQ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExchangeRQ))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class BaseRequest {
        
        public HeaderRQ Header;
        
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic3[] Diagnostic;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Header.RQ", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Header.RQ", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public partial class HeaderRQ : HeaderBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderRS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderRQ))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Header.Base", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Header.Base", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public abstract partial class HeaderBase {
        
        public HeaderTrackingID OrchestrationID;
        
        public string DiagnosticData;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string messageID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timeStamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeStampSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Header.TrackingID", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Header.TrackingID", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public partial class HeaderTrackingID {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string seq;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Header.RS", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Header.RS", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public partial class HeaderRS : HeaderBase {
        
        public HeaderResultRecord Results;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Header.ResultRecord", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Header.ResultRecord", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public partial class HeaderResultRecord {
        
        public HeaderSuccess Success;
        
        public HeaderProblemInformation Error;
        
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public HeaderProblemInformation[] Warning;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Header.Success", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Header.Success", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public partial class HeaderSuccess {
        
        public HeaderIdentifierSystem System;
        
        public HeaderIdentifierSystem Source;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Header.Identifier.System", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Header.Identifier.System", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public partial class HeaderIdentifierSystem {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string appInstance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cluster;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string host;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
