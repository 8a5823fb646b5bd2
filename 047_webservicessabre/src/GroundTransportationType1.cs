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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("GroundTransportationProduct", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=false)]
    public partial class GroundTransportationProduct1 : GroundTransportationType1
    {
    }
    
#if false // GroundTransportationType1 stands again in ProductType1.cs (another copy of the schema type under the same name); built once, from there
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroundTransportationType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("GroundTransportationType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class GroundTransportationType1
    {
        
        /// <remarks/>
        public string StatusCode;
        
        /// <remarks/>
        public CompanyType1 Vendor;
        
        /// <remarks/>
        public ServiceType2 Service;
        
        /// <remarks/>
        public ServiceProviderType1 ServiceProvider;
        
        /// <remarks/>
        public LocationDetailsType1 StartDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StopDetails")]
        public LocationDetailsType1[] StopDetails;
        
        /// <remarks/>
        public LocationDetailsType1 EndDetails;
        
        /// <remarks/>
        public ExternalReservationType1 ExternalReservation;
        
        /// <remarks/>
        public RestrictionsType1 Restrictions;
        
        /// <remarks/>
        public POSType1 POS;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgentLoyalty")]
        public LoyaltyType2[] AgentLoyalty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public PassengerType2[] Passenger;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateQualifier")]
        public RateQualifierType1[] RateQualifier;
        
        /// <remarks/>
        public ChargesType1 Charges;
    }
#endif
}
