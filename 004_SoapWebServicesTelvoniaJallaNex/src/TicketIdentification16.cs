namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketIdentification", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketIdentification16 {
        public string RecordLocator;
        
        public TicketIdentificationOwnership16 Ownership;
        
        public TicketIdentificationAgencyData16 AgencyData;
        
        public string TicketOfficeID;
        
        public string TicketingAgent;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktIssueDate;
        
        public string TktIssueTime;
        
        public string TktIssuePlace;
        
        public string TktIssueCountry;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketIdentificationFareDataExists16 FareDataExists;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareDataExistsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketIdentificationQueueRetrieved16 QueueRetrieved;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueueRetrievedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketIssued;
    }
}
