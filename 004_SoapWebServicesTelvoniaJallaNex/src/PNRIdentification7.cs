namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PNRIdentification", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class PNRIdentification7 {
        
        public PNRIdentificationRecordLocator RecordLocator;
        
        public string CreationAgent;
        
        public string CreationPseudoCityCode;
        
        public PNRIdentificationCreationDate CreationDate;
        
        public PNRIdentificationCreationTime CreationTime;
        
        public Ownership10 Ownership;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Source", IsNullable=false)]
        public PNRIdentificationSource[] Sources;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketInfo")]
        public PNRIdentificationTicketInfo19[] TicketInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public PNRIdentificationEMDInfo17[] EMDInfo;
    }
}
