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
    public class AirMerchandisingFulfillmentReq : BaseReq1 {

        [XmlElement("HostToken", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public HostToken1[] HostToken;
        [XmlElement("HostReservation", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public HostReservation[] HostReservation;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public AgencySellInfo1 AgencySellInfo;
        [XmlElement(Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AirSolution AirSolution;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public CreditCard1 CreditCard;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public AgencyPayment1 AgencyPayment;
        [XmlElement(Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public OptionalServices OptionalServices;
        [XmlElement("SpecificSeatAssignment", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public SpecificSeatAssignment[] SpecificSeatAssignment;
        [XmlElement("GeneralRemark", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public GeneralRemark1[] GeneralRemark;
        public string ConfirmationEmail;
        [XmlArray(Namespace = "http://www.travelport.com/schema/air_v53_0")]
        [XmlArrayItem("AccountCode", Namespace = "http://www.travelport.com/schema/common_v53_0", IsNullable = false)]
        public AccountCode1[] MerchandisingPricingModifiers;

        public AirMerchandisingFulfillmentReq()
        {
        }
    }
}
