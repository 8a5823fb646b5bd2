namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class PNRIdentificationTicketInfo17
    {
        public TicketNumber18 TicketNumber;
        
        public string TicketSource;
        
        public PNRIdentificationTicketInfoCommission17 Commission;
        
        public TravelerElementNumber15 TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PNRIdentificationTicketInfoFlightReferences17[] FlightReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public PNRIdentificationTicketInfoSegmentElementNumber17[] SegmentElementNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameDiscrepancy;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class PNRIdentificationTicketInfoCommission17
    {    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationTicketInfoCommissionType17 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class PNRIdentificationTicketInfoFlightReferences17
    {    
        public string AirlineCode;
        
        public FlightNumber97 FlightNumber;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class PNRIdentificationTicketInfoSegmentElementNumber17
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
