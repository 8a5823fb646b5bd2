namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class PNRIdentificationSourcePNRIdentification1 {
        
        public RecordLocator11 RecordLocator;
        
        public CreationDate1 CreationDate;
        
        public CreationTime1 CreationTime;
        
        public string CreationAgent;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CreationAgency;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CreationPseudoCityCode;
        
        public Ownership11 Ownership;
        
        public AgencyData8 AgencyData;
        
        public string ReceivedFrom;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationSourcePNRIdentificationQueueRetrieved1 QueueRetrieved;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueueRetrievedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationSourcePNRIdentificationFareDataExists1 FareDataExists;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareDataExistsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketIssued;
    }
}
