namespace webservices.sabre
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatRequest.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SeatRequest.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatsHistoryType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatRequestPNRB
    {
        
        /// <remarks/>
        public string SeatCode;
        
        /// <remarks/>
        public string FlightNumber;
        
        /// <remarks/>
        public string VendorCode;
        
        /// <remarks/>
        public string FlightDate;
        
        /// <remarks/>
        public string BoardCity;
        
        /// <remarks/>
        public string OffCity;
        
        /// <remarks/>
        public string Comment;
        
        /// <remarks/>
        public string ActionCode;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberInParty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestTypePNRB type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
    }
    
#if false // repeats: SeatRequestsPNRB stands again in PNRCreateReservationRQ.cs, where it is built
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatRequests.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SeatRequests.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatRequestsPNRB
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatRequest")]
        public SeatRequestPNRB[] SeatRequest;
    }
#endif
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatsHistoryType : SeatRequestPNRB
    {
        
        /// <remarks/>
        public string HistoryAction;
        
        /// <remarks/>
        public string SeatNumber;
        
        /// <remarks/>
        public bool SmokingPrefOfferedIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmokingPrefOfferedIndicatorSpecified;
        
        /// <remarks/>
        public string SeatTypeCode;
        
        /// <remarks/>
        public bool BoardingPassIssueFlag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoardingPassIssueFlagSpecified;
        
        /// <remarks/>
        public string SeatStatusCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PADISCode", IsNullable=false)]
        public PADISCodePNRB[] PADISCodes;
        
        /// <remarks/>
        public string NameID;
    }
}
