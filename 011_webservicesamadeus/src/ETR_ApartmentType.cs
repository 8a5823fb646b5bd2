namespace webservices.amadeus {
    using System.Xml.Serialization;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ETR_ApartmentType {
        
        public ProviderType1 serviceProvider;
        
        public ETR_ApartmentTypeStart start;
        
        public ETR_ApartmentTypeEnd end;
        
        public ETR_ApartmentTypeCheckIn checkIn;
        
        public ETR_ApartmentTypeCheckOut checkOut;
        
        public ETR_ApartmentTypeCustomers customers;
        
        public ETR_ApartmentTypeGuarantee guarantee;
        
        public ETR_ApartmentTypeDeposit deposit;
        
        public CreationType creation;
        
        public ModificationType modification;
        
        public ConfirmationType confirmation;
        
        [System.Xml.Serialization.XmlElementAttribute("descriptions")]
        public ETR_TransferTypeDescriptions[] descriptions;
        
        public BookingChannelType bkgChannel;
        
        public FullOriginSystemType creationChannel;
        
        public ExternalSystemType externalSystem;
        
        public SystemInformation creator;
        
        public string properties;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bkgClass;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accomodationType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string additionalServices;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string roomRateDescription;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cancelPolicies;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inclusions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherRules;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string confirmNbr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cancelNbr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string overrideStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MBOProductCode;
    }
}
