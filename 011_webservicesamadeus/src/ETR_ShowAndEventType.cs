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
    public class ETR_ShowAndEventType
    {

        /// <remarks/>
        public ProviderType1 serviceProvider;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("seatNbr")]
        public string[] seatNbr;

        /// <remarks/>
        public ETR_ShowAndEventTypeTicket ticket;

        /// <remarks/>
        public ETR_ShowAndEventTypeStart start;

        /// <remarks/>
        public ETR_ShowAndEventTypeEnd end;

        /// <remarks/>
        public ETR_ShowAndEventTypeValidity validity;

        /// <remarks/>
        public ETR_ShowAndEventTypeRate rate;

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
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string duration;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
    public class ETR_ShowAndEventTypeStartAddress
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
    public class ETR_ShowAndEventTypeStartContact
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string phone;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
    public class ETR_ShowAndEventTypeRate
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string description;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string code;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inclusions;
    }
}
