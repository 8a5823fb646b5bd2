namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Affinity", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Affinity", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentAffinity {
        
        public AffinityFrequentFlyer FrequentFlyer;
        
        public AffinityProfile Profile;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Affinity.FrequentFlyer", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Affinity.FrequentFlyer", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class AffinityFrequentFlyer {
        
        public string Provider;
        
        public string Number;
        
        public string Tier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Affinity.Profile", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Affinity.Profile", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class AffinityProfile {
        
        public string Provider;
        
        public string Number;
    }
}
