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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class GroundTransportationType
    {
        
        /// <remarks/>
        public string StatusCode;
        
        /// <remarks/>
        public CompanyType Vendor;
        
        /// <remarks/>
        public ServiceType Service;
        
        /// <remarks/>
        public ServiceProviderType ServiceProvider;
        
        /// <remarks/>
        public LocationDetailsType StartDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StopDetails")]
        public LocationDetailsType[] StopDetails;
        
        /// <remarks/>
        public LocationDetailsType EndDetails;
        
        /// <remarks/>
        public ExternalReservationType ExternalReservation;
        
        /// <remarks/>
        public RestrictionsType Restrictions;
        
        /// <remarks/>
        public POSType POS;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgentLoyalty")]
        public LoyaltyType1[] AgentLoyalty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public PassengerType[] Passenger;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateQualifier")]
        public RateQualifierType[] RateQualifier;
        
        /// <remarks/>
        public ChargesType Charges;
    }
}
