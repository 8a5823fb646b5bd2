namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    using System.Diagnostics;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=true)]
    public class CarrierType85 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AirlineDesigCode;
        
        /// <remarks/>
        public bool DuplicateDesigInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
    }
}
