using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CouponTicketDocType {
        
        public string TicketDocNbr;
        
        public string Type;
        
        public string InConnectionDocNbr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberofBooklets;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
        
        public string TimeOfIssue;
        
        public string TicketingLocation;
        
        public string RoutingDomIntCode;
        
        public AirlineID_Type FeeOwner;
        
        public AddlBaggageInfoType AddlBaggageInfo;
        
        public string Remark;
        
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public CouponInfoType[] CouponInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("PenaltyReferences", DataType="token")]
        public string[] PenaltyReferences;
        
        public CouponTicketDocTypeReportingType ReportingType;
    }
}
