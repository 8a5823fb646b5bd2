using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.travelport
{

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("TravelerInformation", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class TravelerInformation2
    {
        public TravelerInformationEmergencyContact2 EmergencyContact;
        [XmlAttribute]
        public string HomeAirport;
        [XmlAttribute(DataType = "date")]
        public System.DateTime VisaExpirationDate;
        [XmlIgnore]
        public bool VisaExpirationDateSpecified;
        [XmlAttribute]
        public string BookingTravelerRef;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public partial class TravelerInformationEmergencyContact2
    {
        public PhoneNumber2 PhoneNumber;
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string Relationship;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("CustomProfileInformation", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class CustomProfileInformation2
    {
    }
}
