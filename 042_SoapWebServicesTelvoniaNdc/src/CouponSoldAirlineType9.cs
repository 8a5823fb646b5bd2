namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class CouponSoldAirlineType9 {
        
        public Departure10 Departure;
        
        public Arrival10 Arrival;
        
        public CouponSoldAirlineTypeDepartureDateTime9 DepartureDateTime;
        
        public MarketingCarrierFlightType9 MarketingCarrier;
        
        public CouponSoldAirlineTypeOperatingCarrier9 OperatingCarrier;
    }
}
