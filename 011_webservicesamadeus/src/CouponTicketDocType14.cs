using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(TypeName="CouponTicketDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("CouponTicketDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class CouponTicketDocType14
    {
        public string TicketDocNbr;
        public string Type;
        public string InConnectionDocNbr;
        [XmlElementAttribute(DataType="integer")]
        public string NumberofBooklets;
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        [XmlIgnore()]
        public bool DateOfIssueSpecified;
        public string TimeOfIssue;
        public string TicketingLocation;
        public string RoutingDomIntCode;
        public AirlineID_Type14 FeeOwner;
        public AddlBaggageInfoType14 AddlBaggageInfo;
        public string Remark;
        [XmlElementAttribute("CouponInfo")]
        public CouponInfoType14[] CouponInfo;
        [XmlElementAttribute("PenaltyReferences", DataType="token")]
        public string[] PenaltyReferences;
        public CouponTicketDocTypeReportingType9 ReportingType;
    }
}
