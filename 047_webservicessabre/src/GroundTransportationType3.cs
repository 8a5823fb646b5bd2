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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("GroundTransportationProduct", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=false)]
    public partial class GroundTransportationProduct3 : GroundTransportationType3
    {
    }
    
#if false // GroundTransportationType3 stands again in ClassesSabre.cs (another copy of the schema type under the same name); built once, from there
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroundTransportationType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("GroundTransportationType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class GroundTransportationType3
    {
        
        /// <remarks/>
        public string StatusCode;
        
        /// <remarks/>
        public CompanyType3 Vendor;
        
        /// <remarks/>
        public ServiceType4 Service;
        
        /// <remarks/>
        public ServiceProviderType3 ServiceProvider;
        
        /// <remarks/>
        public LocationDetailsType3 StartDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StopDetails")]
        public LocationDetailsType3[] StopDetails;
        
        /// <remarks/>
        public LocationDetailsType3 EndDetails;
        
        /// <remarks/>
        public ExternalReservationType3 ExternalReservation;
        
        /// <remarks/>
        public RestrictionsType3 Restrictions;
        
        /// <remarks/>
        public POSType3 POS;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgentLoyalty")]
        public LoyaltyType4[] AgentLoyalty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public PassengerType4[] Passenger;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateQualifier")]
        public RateQualifierType4[] RateQualifier;
        
        /// <remarks/>
        public ChargesType3 Charges;
    }
#endif
}
