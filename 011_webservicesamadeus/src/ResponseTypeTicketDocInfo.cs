namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class ResponseTypeTicketDocInfo
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AgentID", IsNullable = false)]
        public AgentID[] AgentIDs;
        
        /// <remarks/>
        public IssuingAirlineInfo IssuingAirlineInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable = false)]
        public BookingReferenceType3[] BookingReferences;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable = false)]
        public V172_PaymentMethodType3[] Payments;
        
        /// <remarks/>
        public ResponseTypeTicketDocInfoOriginDestination OriginDestination;
        
        /// <remarks/>
        public string EndorsementText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AddlReferenceID", IsNullable = false)]
        public AddlReferenceID[] AddlReferenceIDs;
        
        /// <remarks/>
        public ResponseTypeTicketDocInfoFareInfo FareInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public TicketDocument[] TicketDocument;
        
        /// <remarks/>
        public CouponOrderKeyType3 OrderReference;
        
        /// <remarks/>
        public V172_CommissionType3 Commission;
        
        /// <remarks/>
        public CarrierFeeInfo CarrierFeeInfo;
        
        /// <remarks/>
        public OriginalIssueInfo OriginalIssueInfo;
        
        /// <remarks/>
        public PricingInfo PricingInfo;
    }
}
