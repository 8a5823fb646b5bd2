#pragma warning disable 1591

namespace webservices.travelport {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BookingBaseReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseHotelDetailsReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirBaseReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCreateReservationReq1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCreateWithFormOfPaymentReq1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSearchReq1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseHotelSearchReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseVehicleSearchAvailabilityReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirSearchReq))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseReq", Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseReq", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public class BaseReq1 : BaseCoreReq1 {
        
        public OverridePCC1 OverridePCC;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool RetrieveProviderReservationDetails;

        public BaseReq1() {
            this.RetrieveProviderReservationDetails = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("OverridePCC", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class OverridePCC1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
    }
}
