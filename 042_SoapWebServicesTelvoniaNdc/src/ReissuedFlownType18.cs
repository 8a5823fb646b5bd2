using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReissuedFlownType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReissuedFlownType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class ReissuedFlownType18
    {
        public ReissuedFlownTypeFlightCouponData18 FlightCouponData { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Number { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string CouponItinerarySeqNbr { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime DateOfIssue { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignatorCode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public class ReissuedFlownTypeFlightCouponData18:CouponFlightSegmentType18
    {
        [System.Xml.Serialization.XmlElementAttribute("IntermediateStop")]
        public ReissuedFlownTypeFlightCouponDataIntermediateStop18[] IntermediateStop { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool StopoverInd { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopoverIndSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvoluntaryIndCode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public class ReissuedFlownTypeFlightCouponDataIntermediateStop18
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AiportCode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponFlightSegmentType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponFlightSegmentType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class CouponFlightSegmentType18
    {
        public string InfoSource { get; set; }

        public CouponFlightSegmentTypeDepartureDateTime18 DepartureDateTime { get; set; }

        public string TourOperatorFlightID { get; set; }

        public Departure19 Departure { get; set; }

        public Arrival19 Arrival { get; set; }

        public CouponFlightSegmentTypeOperatingCarrier18 OperatingCarrier { get; set; }

        public MarketingCarrierFlightType18 MarketingCarrier { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment19[] Equipment { get; set; }

        public string InvoluntaryIndicatorCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs { get; set; }
    }
}
