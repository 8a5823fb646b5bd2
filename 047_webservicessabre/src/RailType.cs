using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "RailType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class RailType3 {

        public string StatusCode;

        public bool Open;

        [XmlIgnoreAttribute()]
        public bool OpenSpecified;

        public bool CrossBorder;

        [XmlIgnoreAttribute()]
        public bool CrossBorderSpecified;

        public string Duration;

        public RailTypeMarketingCarrier2 MarketingCarrier;

        public ServiceProviderType2 OperatingCarrier;

        public RailTypePassengers2 Passengers;

        [XmlArrayItemAttribute("SupplementaryService", IsNullable = false)]
        public SupplementaryServiceType3[] SupplementaryServices;

        public TrainDetailsType2 TrainInfo;

        [XmlElement("Accommodation")]
        public RailAccommodationType2[] Accommodation;

        public LocationDetailsType2 StartDetails;

        [XmlElement("StopDetails")]
        public LocationDetailsType2[] StopDetails;

        public LocationDetailsType2 EndDetails;

        [XmlArrayItemAttribute("Fare", IsNullable = false)]
        public RailFareTypeFare6[] RailFares;

        [XmlArrayItemAttribute("Document", IsNullable = false)]
        public DocumentType4[] Documents;

        [XmlArrayItemAttribute("Detail", IsNullable = false)]
        public RailTypeDetail2[] Details;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class RailTypeMarketingCarrier2 : CompanyType2 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class RailTypePassengers2 {

        [XmlElement("Passenger")]
        public PassengerType2[] Passenger;

        [XmlAttributeAttribute]
        public string quantity;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SupplementaryServiceType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class SupplementaryServiceType3 {

        [XmlElement("Description")]
        public SupplementaryServiceTypeDescription2[] Description;

        public ChargesType2 Charges;

        [XmlArrayItemAttribute("PassengerRef", IsNullable = false)]
        public SupplementaryServiceTypePassengerRef2[] PassengerReferences;

        [XmlAttributeAttribute]
        public string type;

        [XmlAttributeAttribute]
        public string code;

        [XmlAttributeAttribute]
        public string codeContext;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class SupplementaryServiceTypeDescription2 {

        [XmlAttributeAttribute]
        public string lang;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class SupplementaryServiceTypePassengerRef2 {

        [XmlAttributeAttribute]
        public string id;
    }
}
