namespace webservices.sabre
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("GetTicketingDocumentRS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class GetTicketingDocumentRS
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.RS", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRS1 STL_HeaderRS;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Details")]
        public TicketingDocumentInfoAllTypes[] Details;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Summary")]
        public TicketingDocumentInfoSummary[] Summary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocList")]
        public TicketingDocumentInfoDocList[] DocList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Abbreviated")]
        public TicketingDocumentInfoAbbreviated[] Abbreviated;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomDetails")]
        public TicketingDocumentInfoCustomTypes[] CustomDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassengerItineraryReceipt")]
        public TicketingDocumentInfoPir[] PassengerItineraryReceipt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElectronicDocumentDisplay")]
        public TicketingDocumentInfoEdd[] ElectronicDocumentDisplay;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
}
