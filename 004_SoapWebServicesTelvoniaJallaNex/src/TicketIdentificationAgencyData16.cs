namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketIdentificationAgencyData16 {
        public string SignOn;
        
        public string DutyCode;
        
        public string IATA;
        
        [System.Xml.Serialization.XmlElementAttribute("AgencyID")]
        public TicketIdentificationAgencyDataAgencyID16[] AgencyID;
        
        public string ISOC;
        
        public string PosCityCode;
    }
}
