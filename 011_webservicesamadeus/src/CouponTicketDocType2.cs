namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponTicketDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponTicketDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class CouponTicketDocType2 {
        
        /// <remarks/>
        public string TicketDocNbr;
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public string InConnectionDocNbr;
        
        /// <remarks/>
        public long NumberofBooklets;
        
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
        public AirlineID_Type2 FeeOwner;
        
        /// <remarks/>
        public AddlBaggageInfoType2 AddlBaggageInfo;
        
        /// <remarks/>
        public string Remark;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public CouponInfoType2[] CouponInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PenaltyReferences", DataType="token")]
        public string[] PenaltyReferences;
        
        /// <remarks/>
        public CouponTicketDocTypeReportingType2 ReportingType;
    }
}
