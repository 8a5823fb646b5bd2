using System;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.travelport {
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/universal_v53_0")]
    [XmlRoot(Namespace = "http://www.travelport.com/schema/universal_v53_0", IsNullable = false)]
    public class AirCancelReq : BaseReq1 {

        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ContinuityCheckOverride1 ContinuityCheckOverride;
        [XmlElement(Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AirReservationLocatorCode AirReservationLocatorCode;
        [XmlElement("AirSegment", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AirSegment[] AirSegment;
        [XmlElement("AirSegmentRef", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AirSegmentRef[] AirSegmentRef;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public FileFinishingInfo1 FileFinishingInfo;
        [XmlAttribute(DataType = "integer")]
        public string Version;

        public AirCancelReq()
        {
        }
    }
}
