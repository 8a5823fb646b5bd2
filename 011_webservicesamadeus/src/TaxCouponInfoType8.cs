using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

#pragma warning disable 1591

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class TaxCouponInfoType8 {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public TaxCouponInfoTypeTicketDocument8[] TicketDocument;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BirthDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JourneyTurnaroundCityCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class TaxCouponInfoTypeTicketDocument8 {
        
        [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
        public TaxCouponInfoTypeTicketDocumentCouponNumber8[] CouponNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumber8 {
        
        public TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo8 TaxCouponInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberTax8[] Tax;
        
        [System.Xml.Serialization.XmlElementAttribute("UnticketedPointInfo")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo8[] UnticketedPointInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberTax8 : TaxDetailType8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirportCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ApplicableAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicableAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReportedAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentOriginAirportCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentDestAirportCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CityAirportCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ArrivalDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DepartureDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirEquipType;
    }
}
#pragma warning restore 1591
