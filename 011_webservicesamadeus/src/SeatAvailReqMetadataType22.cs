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
    [XmlType(TypeName = "SeatAvailReqMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("SeatAvailReqMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class SeatAvailReqMetadataType22
    {
        public SeatAvailReqMetadataTypeShopping12 Shopping;
        public SeatAvailReqMetadataTypePassenger12 Passenger;
        [XmlArrayItem("OtherMetadata", IsNullable = false)]
        public SeatAvailReqMetadataTypeOtherMetadata12[] Other;
    }
}
