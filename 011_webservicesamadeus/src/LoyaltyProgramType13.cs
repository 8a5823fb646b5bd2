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
    [XmlType(TypeName = "LoyaltyProgramType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("LoyaltyProgramType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class LoyaltyProgramType13
    {
        [XmlElement(DataType = "token")]
        public string ProgramCode;

        [XmlElement(DataType = "token")]
        public string ProgramName;

        [XmlElement(DataType = "token")]
        public string ProviderName;

        [XmlElement(DataType = "anyURI")]
        public string URL;

        public AllianceType9 Alliance;

        public CarrierType11 Carrier;
    }
}
