namespace webservices.travelport {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BookingBaseRsp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeRailCreateReservationRsp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeRailReservationRsp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseHotelDetailsRsp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseAirPriceRsp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSearchRsp1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseHotelSearchRsp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseVehicleSearchAvailabilityRsp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseAvailabilitySearchRsp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirSearchRsp))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseRsp", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseRsp", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public class BaseRsp1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ResponseMessage")]
        public ResponseMessage1[] ResponseMessage;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TraceId;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionId;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ResponseTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommandHistory;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SponsoredFltTrnxId;
    }
}
