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
    public class RailCreateReservationReq : BaseCreateWithFormOfPaymentReq1 {

        [XmlElement(Namespace = "http://www.travelport.com/schema/rail_v53_0")]
        public RailPricingSolution RailPricingSolution;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public Payment1 Payment;
        [XmlArray(Namespace = "http://www.travelport.com/schema/rail_v53_0")]
        [XmlArrayItem("RailFareNote", IsNullable = false)]
        public RailFareNote[] RailFareNoteList;
        [XmlArray(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [XmlArrayItem("HostToken", IsNullable = false)]
        public HostToken1[] HostTokenList;
        [XmlElement("RailAutoSeatAssignment", Namespace = "http://www.travelport.com/schema/rail_v53_0")]
        public RailAutoSeatAssignment[] RailAutoSeatAssignment;
        [XmlElement("RailSpecificSeatAssignment", Namespace = "http://www.travelport.com/schema/rail_v53_0")]
        public RailSpecificSeatAssignment[] RailSpecificSeatAssignment;
        [XmlAttribute]
        public string BookingActionType;

        public RailCreateReservationReq()
        {
        }
    }
}
