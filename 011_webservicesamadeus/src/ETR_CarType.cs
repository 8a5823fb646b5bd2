namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    public class CarLocationCodeTypeOrString0 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    public class ETR_CarType {
        
        public ETR_CarTypeServiceProvider serviceProvider;
        
        public ETR_CarTypeStart start;
        
        public ETR_CarTypeEnd end;
        
        public ETR_CarTypeVehicle vehicle;
        
        public ETR_CarTypeConditions conditions;
        
        public ETR_CarTypeDelivery delivery;
        
        public ETR_CarTypeCollection collection;
        
        public ETR_CarTypePayment payment;
        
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
    public class ETR_CarTypeServiceProvider {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @ref;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_CarTypeStart {
        
        [System.Xml.Serialization.XmlElementAttribute("locationCode")]
        public CarLocationCodeTypeOrString0[] locationCode;
        
        public ETR_CarTypeStartAddress address;
        
        public ETR_CarTypeStartContact contact;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string providerLocationCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_CarTypeStartAddress {
        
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
        public string cityName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_CarTypeEnd {
        
        [System.Xml.Serialization.XmlElementAttribute("locationCode")]
        public CarLocationCodeTypeOrString0[] locationCode;
        
        public ETR_CarTypeEndAddress address;
        
        public ETR_CarTypeEndContact contact;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string providerLocationCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_CarTypeEndAddress {
        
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
        public string cityName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_CarTypeVehicle {
        
        [System.Xml.Serialization.XmlElementAttribute("option")]
        public ETR_CarTypeVehicleOption[] option;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_CarTypeConditionsRate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string category;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_CarTypeDeliveryAddress {
        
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
        public string cityName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string siteID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string siteName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_CarTypeCollectionAddress {
        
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
        public string cityName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string siteID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string siteName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_CarTypePaymentVoucher {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string billingNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string providerReference;
    }
}
