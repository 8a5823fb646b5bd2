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
    public class PassiveCreateReservationReq : BaseCreateReservationReq1 {

        [XmlElement("SupplierLocator", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public SupplierLocator1[] SupplierLocator;
        [XmlElement("ThirdPartyInformation", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ThirdPartyInformation[] ThirdPartyInformation;
        [XmlElement("PassiveSegment", Namespace = "http://www.travelport.com/schema/passive_v53_0")]
        public PassiveSegment[] PassiveSegment;
        [XmlElement("PassiveRemark", Namespace = "http://www.travelport.com/schema/passive_v53_0")]
        public PassiveRemark[] PassiveRemark;
        [XmlElement("AssociatedRemark", Namespace = "http://www.travelport.com/schema/passive_v53_0")]
        public AssociatedRemark3[] AssociatedRemark;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ActionStatus1 ActionStatus;
        [XmlElement("ReviewBooking", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ReviewBooking[] ReviewBooking;

        public PassiveCreateReservationReq()
        {
        }
    }
}
