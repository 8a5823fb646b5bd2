using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable = true)]
    public class ETR_SleepMiscellaneousType
    {

        /// <remarks/>
        public ProviderType1 serviceProvider;

        /// <remarks/>
        public ETR_SleepMiscellaneousTypeStart start;

        /// <remarks/>
        public ETR_SleepMiscellaneousTypeEnd end;

        /// <remarks/>
        public ETR_SleepMiscellaneousTypeCheckIn checkIn;

        /// <remarks/>
        public ETR_SleepMiscellaneousTypeCheckOut checkOut;

        /// <remarks/>
        public ETR_SleepMiscellaneousTypeCustomers customers;

        /// <remarks/>
        public ETR_SleepMiscellaneousTypeGuarantee guarantee;

        /// <remarks/>
        public ETR_SleepMiscellaneousTypeDeposit deposit;

        /// <remarks/>
        public CreationType creation;

        /// <remarks/>
        public ModificationType modification;

        /// <remarks/>
        public ConfirmationType confirmation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descriptions")]
        public ETR_TransferTypeDescriptions[] descriptions;

        /// <remarks/>
        public BookingChannelType bkgChannel;

        /// <remarks/>
        public FullOriginSystemType creationChannel;

        /// <remarks/>
        public ExternalSystemType externalSystem;

        /// <remarks/>
        public SystemInformation creator;

        /// <remarks/>
        public string properties;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string name;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string additionalServices;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string roomRateDescription;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string cancelPolicies;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inclusions;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherRules;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string confirmNbr;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cancelNbr;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string overrideStatus;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string MBOProductCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_SleepMiscellaneousTypeStartAddress
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string complement;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zip;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string latitude;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string longitude;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string cityName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string countryName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string stateCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string stateName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string postalBox;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_SleepMiscellaneousTypeStartContact
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string phone;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string fax;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string email;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_SleepMiscellaneousTypeCustomersChildren
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string age;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string ageCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute]
        public string Value;
    }

}
