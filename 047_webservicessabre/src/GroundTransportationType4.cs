namespace webservices.sabre
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [System.Xml.Serialization.XmlRootAttribute("GroundTransportationProduct", Namespace="http://services.sabre.com/sp/pd/v3_5", IsNullable=false)]
    public partial class GroundTransportationProduct2 : GroundTransportationType2
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroundTransportationType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public partial class GroundTransportationType2
    {
        
        /// <remarks/>
        public string StatusCode;
        
        /// <remarks/>
        public CompanyType2 Vendor;
        
        /// <remarks/>
        public ServiceType3 Service;
        
        /// <remarks/>
        public ServiceProviderType2 ServiceProvider;
        
        /// <remarks/>
        public LocationDetailsType2 StartDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StopDetails")]
        public LocationDetailsType2[] StopDetails;
        
        /// <remarks/>
        public LocationDetailsType2 EndDetails;
        
        /// <remarks/>
        public ExternalReservationType2 ExternalReservation;
        
        /// <remarks/>
        public RestrictionsType2 Restrictions;
        
        /// <remarks/>
        public POSType2 POS;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgentLoyalty")]
        public LoyaltyType3[] AgentLoyalty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public PassengerType3[] Passenger;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateQualifier")]
        public RateQualifierType3[] RateQualifier;
        
        /// <remarks/>
        public ChargesType2 Charges;
    }
}
