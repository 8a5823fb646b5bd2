namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_MoveMiscellaneousTypeStartAddress {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string complement;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zip;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string latitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string longitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalBox;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_MoveMiscellaneousTypeEndAddress {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string complement;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zip;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string latitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string longitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalBox;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    public class ETR_MoveMiscellaneousType {
        
        public ProviderType1 serviceProvider;
        
        public ETR_MoveMiscellaneousTypeStart start;
        
        public ETR_MoveMiscellaneousTypeEnd end;
        
        public ETR_MoveMiscellaneousTypeVehicle vehicle;
        
        public MileageType mileage;
        
        public ETR_MoveMiscellaneousTypeBaggage baggage;
        
        public ETR_MoveMiscellaneousTypeCheckIn checkIn;
        
        public ETR_MoveMiscellaneousTypeTicket ticket;
        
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
        public string status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;
        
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
