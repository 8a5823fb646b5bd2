using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.travelport
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingHotelSegmentRsp : BookingBaseRsp {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingHotelPnrElementReq : BookingBaseReq {
        
        [System.Xml.Serialization.XmlElementAttribute("AddHotelPnrElement", typeof(AddHotelPnrElement))]
        [System.Xml.Serialization.XmlElementAttribute("DeleteHotelPnrElement", typeof(DeleteHotelPnrElement))]
        [System.Xml.Serialization.XmlElementAttribute("UpdateHotelPnrElement", typeof(UpdateHotelPnrElement))]
        public object Item;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingHotelPnrElementRsp : BookingBaseRsp {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingAirExchangeQuoteReq : BookingBaseReq {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public string[] TicketNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricingSolution", Namespace="http://www.travelport.com/schema/air_v53_0")]
        public AirPricingSolution[] AirPricingSolution;
        
        [System.Xml.Serialization.XmlElementAttribute("RepricingModifiers", Namespace="http://www.travelport.com/schema/air_v53_0")]
        public RepricingModifiers[] RepricingModifiers;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
        public OriginalItineraryDetails OriginalItineraryDetails;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingAirExchangeQuoteRsp : BookingBaseRsp {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public string[] TicketNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricingSolution", Namespace="http://www.travelport.com/schema/air_v53_0")]
        public AirPricingSolution[] AirPricingSolution;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
        public AirExchangeBundleTotal AirExchangeBundleTotal;
        
        [System.Xml.Serialization.XmlElementAttribute("AirExchangeBundle", Namespace="http://www.travelport.com/schema/air_v53_0")]
        public AirExchangeBundle[] AirExchangeBundle;
        
        [System.Xml.Serialization.XmlElementAttribute("HostToken", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public HostToken1[] HostToken;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingAirExchangeReq : BookingBaseReq {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
        public AirReservationLocatorCode AirReservationLocatorCode;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public string[] TicketNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricingSolution", Namespace="http://www.travelport.com/schema/air_v53_0")]
        public AirPricingSolution[] AirPricingSolution;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
        public AirExchangeBundleTotal AirExchangeBundleTotal;
        
        [System.Xml.Serialization.XmlElementAttribute("AirExchangeBundle", Namespace="http://www.travelport.com/schema/air_v53_0")]
        public AirExchangeBundle[] AirExchangeBundle;
        
        [System.Xml.Serialization.XmlElementAttribute("HostToken", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public HostToken1[] HostToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public AddSvc AddSvc;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OverrideWarnings;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverrideWarningsSpecified;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingAirExchangeRsp : BookingBaseRsp {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingRetrieveDocumentReq : BookingBaseReq {
        
        [System.Xml.Serialization.XmlElementAttribute("AirReservationLocatorCode", typeof(AirReservationLocatorCode), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber", typeof(string), Namespace="http://www.travelport.com/schema/common_v53_0")]
        public object[] Items;
    }
}
