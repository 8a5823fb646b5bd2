namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class DailyEMD_ReportRSEMD_ReportIssuanceData {
        
        /// <remarks/>
        public DailyEMD_ReportRSEMD_ReportIssuanceDataCommission Commission;
        
        /// <remarks/>
        public DailyEMD_ReportRSEMD_ReportIssuanceDataPersonName PersonName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public DailyEMD_ReportRSEMD_ReportIssuanceDataPayment[] Payment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItineraryRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketingInfo")]
        public DailyEMD_ReportRSEMD_ReportIssuanceDataTicketingInfo[] TicketingInfo;
    }
}
