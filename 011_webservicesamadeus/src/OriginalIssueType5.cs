namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginalIssueType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class OriginalIssueType5 {
        
        /// <remarks/>
        public string IssuingAgentID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
        
        /// <remarks/>
        public string LocationCode;
        
        /// <remarks/>
        public string TicketDocumentNbr;
    }
}
