using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OrdChangeMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("OrdChangeMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class OrdChangeMetadataType22
    {
        [XmlElement("PassengerMetadata")]
        public PassengerMetadata12[] PassengerMetadata;
        [XmlArrayItem("OtherMetadata", IsNullable = false)]
        public OrdChangeMetadataTypeOtherMetadata12[] Other;
    }
}
