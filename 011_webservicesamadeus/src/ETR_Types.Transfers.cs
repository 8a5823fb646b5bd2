namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    public partial class TaxiBaseType {
        
        public TaxiBaseTypeServiceProvider serviceProvider;
        
        public TaxiBaseTypeStart start;
        
        public TaxiBaseTypeEnd end;
        
        public TaxiBaseTypeVehicle vehicle;
        
        public MileageType mileage;
        
        public TaxiBaseTypeBaggage baggage;
        
        [System.Xml.Serialization.XmlElementAttribute("descriptions")]
        public TaxiBaseTypeDescriptions[] descriptions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bkgClass;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TaxiBaseTypeServiceType serviceType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool serviceTypeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public partial class TaxiBaseTypeServiceProviderAddress {
        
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
    public partial class TaxiBaseTypeStartAddress {
        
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
    public partial class TaxiBaseTypeEndAddress {
        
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
    public partial class ETR_TransferType {
        
        public RailProviderType serviceProvider;
        
        public string identifier;
        
        public ETR_TransferTypeStart start;
        
        public ETR_TransferTypeEnd end;
        
        public ETR_TransferTypeVehicle vehicle;
        
        public MileageType mileage;
        
        public ETR_TransferTypeBaggage baggage;
        
        public ETR_TransferTypeCheckIn checkIn;
        
        public ETR_TransferTypeTicket ticket;
        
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
        public string bkgClass;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public partial class ETR_TransferTypeStart {
        
        public string locationCode;
        
        public ETR_TransferTypeStartAddress address;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string locationName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string terminal;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public partial class ETR_TransferTypeStartAddress {
        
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
    public partial class ETR_TransferTypeEnd {
        
        public string locationCode;
        
        public ETR_TransferTypeEndAddress address;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string locationName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string terminal;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public partial class ETR_TransferTypeEndAddress {
        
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
    public partial class TransferBaseType {
        
        public RailProviderType serviceProvider;
        
        public string identifier;
        
        public TransferBaseTypeStart start;
        
        public TransferBaseTypeEnd end;
        
        public TransferBaseTypeVehicle vehicle;
        
        public MileageType mileage;
        
        public TransferBaseTypeBaggage baggage;
        
        public TransferBaseTypeCheckIn checkIn;
        
        public TransferBaseTypeTicket ticket;
        
        [System.Xml.Serialization.XmlElementAttribute("descriptions")]
        public TransferBaseTypeDescriptions[] descriptions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bkgClass;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public partial class TransferBaseTypeStart {
        
        public string locationCode;
        
        public TransferBaseTypeStartAddress address;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string locationName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string terminal;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public partial class TransferBaseTypeStartAddress {
        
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
    public partial class TransferBaseTypeEnd {
        
        public string locationCode;
        
        public TransferBaseTypeEndAddress address;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string locationName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string terminal;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public partial class TransferBaseTypeEndAddress {
        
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
    public partial class ETR_GoodiesType {
        
        public ProviderType1 serviceProvider;
        
        public ETR_GoodiesTypeStart start;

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
        public string NIP;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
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
