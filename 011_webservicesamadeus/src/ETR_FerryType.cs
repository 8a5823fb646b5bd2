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
    public class FerryLocationCodeType
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string type;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable = true)]
    public class FerryLocationCodeTypeOrString0
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string type;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable = true)]
    public class ETR_FerryType
    {

        /// <remarks/>
        public ProviderType1 serviceProvider;

        /// <remarks/>
        public ETR_FerryTypeStart start;

        /// <remarks/>
        public ETR_FerryTypeEnd end;

        /// <remarks/>
        public ETR_FerryTypeCheckIn checkIn;

        /// <remarks/>
        public ETR_FerryTypeVehicle vehicle;

        /// <remarks/>
        public ETR_FerryTypeTicket ticket;

        /// <remarks/>
        public MileageType mileage;

        /// <remarks/>
        public ETR_FerryTypeTravelerVehicle travelerVehicle;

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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bkgClass;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string confirmNbr;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string cancelNbr;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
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
    public class ETR_FerryTypeVehicle
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string name;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string code;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string description;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_FerryTypeTravelerVehicle
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ETR_FerryTypeTravelerVehicleType type;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @ref;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
    }
}
