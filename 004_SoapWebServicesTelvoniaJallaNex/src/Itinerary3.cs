using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Web;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Itinerary", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class Itinerary3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketCoupon")]
        public ItineraryTicketCoupon3[] TicketCoupon { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItineraryTicketCoupon3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ARNK", typeof(ItineraryTicketCouponARNK3))]
        [System.Xml.Serialization.XmlElementAttribute("Flight", typeof(ItineraryTicketCouponFlight6))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(ItineraryTicketCouponOpen3))]
        public object Item { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer" )]
        public string CouponNumber { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentStatus { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponCouponStatus3 CouponStatus { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouponStatusSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date" )]
        public System.DateTime NotValidBefore { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date" )]
        public System.DateTime NotValidAfter { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignator { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaggageAllowance { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponStopOverIndicator3 StopOverIndicator { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginDestinationID { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponInvoluntaryIndicatorCode3 InvoluntaryIndicatorCode { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoluntaryIndicatorCodeSpecified { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItineraryTicketCouponARNK3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreviousArrival { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextDeparture { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItineraryTicketCouponFlight6
    {
        /// <remarks/>
        public Departure23 Departure { get; set; }

        /// <remarks/>
        public Arrival23 Arrival { get; set; }

        /// <remarks/>
        public Carrier7 Carrier { get; set; }

        /// <remarks/>
        public OperatingCarrier6 OperatingCarrier { get; set; }

        /// <remarks/>
        public OperatingCarrierDisclosure23 OperatingCarrierDisclosure { get; set; }

        /// <remarks/>
        public CheckIn3 CheckIn { get; set; }

        /// <remarks/>
        public ItineraryTicketCouponFlightEquipment3 Equipment { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger" )]
        public string NumberOfStops { get; set; }

        /// <remarks/>
        public string FlightDuration { get; set; }

        /// <remarks/>
        public string Meals { get; set; }

        /// <remarks/>
        public string ClassOfService { get; set; }

        /// <remarks/>
        public Cabin3 Cabin { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false, Type = typeof(string))]
        public string[] Information { get; set; }

        /// <remarks/>
        public ElementNumber3 ElementNumber { get; set; }

        /// <remarks/>
        public ItineraryTicketCouponFlightActionCode3 ActionCode { get; set; }

        /// <remarks/>
        public ElectronicTicketing4 ElectronicTicketing { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketingSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Stop", IsNullable = false)]
        public ItineraryTicketCouponFlightStop3[] StopInfo { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer" )]
        public string NumberInParty { get; set; }

        /// <remarks/>
        public ItineraryTicketCouponFlightStopOverIndicator3 StopOverIndicator { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponFlightMarriedSegment3 MarriedSegment { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarriedSegmentSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorLocator { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponFlightSecureFlight3 SecureFlight { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date" )]
        public System.DateTime BookingDate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BookingDateSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CnxxIndicator { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItineraryTicketCouponFlightEquipment3
    {
        /// <remarks/>
        public string Code { get; set; }

        /// <remarks/>
        public string Name { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItineraryTicketCouponFlightActionCode3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItineraryTicketCouponFlightStop3
    {
        /// <remarks/>
        public ItineraryTicketCouponFlightStopArrivingInfo3 ArrivingInfo { get; set; }

        /// <remarks/>
        public ItineraryTicketCouponFlightStopDepartingInfo3 DepartingInfo { get; set; }

        /// <remarks/>
        public ItineraryTicketCouponFlightStopNewEquipment3 NewEquipment { get; set; }

        /// <remarks/>
        public string GroundTime { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeOfGauge { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItineraryTicketCouponFlightStopArrivingInfo3
    {
        /// <remarks/>
        public string StopAirportCode { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date" )]
        public System.DateTime Date { get; set; }

        /// <remarks/>
        public string Time { get; set; }

        /// <remarks/>
        public string Terminal { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItineraryTicketCouponFlightStopDepartingInfo3
    {
        /// <remarks/>
        public string DestinationAirportCode { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date" )]
        public System.DateTime Date { get; set; }

        /// <remarks/>
        public string Time { get; set; }

        /// <remarks/>
        public string Terminal { get; set; }

        /// <remarks/>
        public string Meals { get; set; }

        /// <remarks/>
        public string FlightDuration { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItineraryTicketCouponFlightStopNewEquipment3
    {
        /// <remarks/>
        public string Code { get; set; }

        /// <remarks/>
        public string Name { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItineraryTicketCouponOpen3
    {
        /// <remarks/>
        public OpenDeparture3 OpenDeparture { get; set; }

        /// <remarks/>
        public OpenArrival3 OpenArrival { get; set; }

        /// <remarks/>
        public Carrier7 Carrier { get; set; }

        /// <remarks/>
        public OperatingCarrier6 OperatingCarrier { get; set; }

        /// <remarks/>
        public string ClassOfService { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OpenDeparture", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class OpenDeparture3 : AirDepartureType3
    {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OpenArrival", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class OpenArrival3 : AirArrivalType3
    {
    }
}
