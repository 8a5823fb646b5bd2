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
    public class BookingTerminalRsp : BookingBaseRsp {
        
        public CommandResponse CommandResponse;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingDisplayReq : BookingBaseReq {
        
        public BookingDisplayReqProviderReservationInfo ProviderReservationInfo;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingDisplayReqProviderReservationInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderLocatorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingDisplayRsp : BookingBaseRsp {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingEndReq : BookingBaseReq {
        
        public BookingEndReqSessionActivity SessionActivity;
        
        [System.Xml.Serialization.XmlElementAttribute("QueueSelector", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public QueueSelector1[] QueueSelector;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingEndRsp : BookingBaseRsp {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingHotelSegmentReq : BookingBaseReq {
        
        [System.Xml.Serialization.XmlElementAttribute("AddHotelSegment", typeof(AddHotelSegment))]
        [System.Xml.Serialization.XmlElementAttribute("DeleteHotelSegment", typeof(DeleteHotelSegment))]
        public object Item;
    }
}
