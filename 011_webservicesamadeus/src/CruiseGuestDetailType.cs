namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CruiseGuestDetailType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SelectedFareCode")]
        public CruiseGuestDetailTypeSelectedFareCode[] SelectedFareCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public CruiseGuestDetailTypeContactInfo[] ContactInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GuestTransportation")]
        public GuestTransportationType[] GuestTransportation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyInfo")]
        public CruiseGuestDetailTypeLoyaltyInfo[] LoyaltyInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LinkedTraveler")]
        public CruiseGuestDetailTypeLinkedTraveler[] LinkedTraveler;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelDocument")]
        public DocumentType2[] TravelDocument;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SelectedDining")]
        public CruiseGuestDetailTypeSelectedDining[] SelectedDining;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SelectedInsurance")]
        public CruiseGuestDetailTypeSelectedInsurance[] SelectedInsurance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SelectedOptions")]
        public AmenityOptionType[] SelectedOptions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectedPackage", IsNullable=false)]
        public CruiseGuestDetailTypeSelectedPackage[] SelectedPackages;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectedSpecialService", IsNullable=false)]
        public SpecialServiceType[] SelectedSpecialServices;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AirAccommodation", IsNullable=false)]
        public CruiseGuestDetailTypeAirAccommodation[] AirAccommodations;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CruiseDocument")]
        public DocumentHandlingType[] CruiseDocument;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Profiles")]
        public CruiseProfileType[] Profiles;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GuestExistsIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuestExistsIndicatorSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RepeatGuestIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RepeatGuestIndicatorSpecified;
    }
}
