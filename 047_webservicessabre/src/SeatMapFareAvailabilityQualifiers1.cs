namespace webservices.sabre
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatMap_FareAvailabilityQualifiers
    {
        
        /// <remarks/>
        public string TravellerID;
        
        /// <remarks/>
        public string GivenName;
        
        /// <remarks/>
        public string Surname;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Loyalty")]
        public CustomerLoyalty[] Loyalty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SSR")]
        public string[] SSR;
        
        /// <remarks/>
        public SeatReq SeatReq;
        
        /// <remarks/>
        public string TravellerCharacteristics;
        
        /// <remarks/>
        public Ticket_Number TicketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareBreakCriteria")]
        public FareBreakCriteria[] FareBreakCriteria;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomAttribute")]
        public KeyValuePair[] CustomAttribute;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string quantity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RBD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime birthDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool birthDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNR_Loc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fareBasisCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tourCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string passengerType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fareComponentID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool accompaniedByInfantInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accompaniedByInfantIndSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMap_FareAvailabilityQualifiers", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatMap_FareAvailabilityQualifiers1 : SeatMap_FareAvailabilityQualifiers
    {
    }
}
