using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "LoyaltyProgramAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("LoyaltyProgramAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class LoyaltyProgramAccountType10
    {
        [XmlElement(DataType = "token")]
        public string ProgramName;

        [XmlElement(DataType = "token")]
        public string ProgramCode;

        [XmlElement(DataType = "token")]
        public string AccountNumber;

        [XmlElement(DataType = "anyURI")]
        public string URL;

        [XmlElement(DataType = "token")]
        public string SignInID;

        [XmlElement(DataType = "token")]
        public string TierCode;

        [XmlElement(DataType = "token")]
        public string TierName;

        public string TierPriorityText;

        [XmlElement(DataType = "token")]
        public string ProviderName;

        public AllianceType9 Alliance;

        public CarrierType11 Carrier;
    }
}
