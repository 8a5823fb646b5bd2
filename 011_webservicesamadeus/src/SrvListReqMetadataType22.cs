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
    [XmlType(TypeName = "SrvListReqMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("SrvListReqMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class SrvListReqMetadataType22
    {
        public SrvListReqMetadataTypeShopping12 Shopping;
        public SrvListReqMetadataTypePassenger12 Passenger;
        [XmlArrayItem("OtherMetadata", IsNullable = false)]
        public SrvListReqMetadataTypeOtherMetadata12[] Other;
    }
}
