namespace webservices.amadeus {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CouponTicketDocType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponTicketDocType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class CouponTicketDocType13 {
        
        /// <remarks/>
        public string TicketDocNbr;
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public string InConnectionDocNbr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberofBooklets;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
        
        /// <remarks/>
        public string TimeOfIssue;
        
        /// <remarks/>
        public string TicketingLocation;
        
        /// <remarks/>
        public string RoutingDomIntCode;
        
        /// <remarks/>
        public AirlineID_Type13 FeeOwner;
        
        /// <remarks/>
        public AddlBaggageInfoType13 AddlBaggageInfo;
        
        /// <remarks/>
        public string Remark;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public CouponInfoType13[] CouponInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PenaltyReferences", DataType="token")]
        public string[] PenaltyReferences;
        
        /// <remarks/>
        public CouponTicketDocTypeReportingType8 ReportingType;
    }
}
