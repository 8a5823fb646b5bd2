namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class CouponFlightSegmentType3 {
        
        public string InfoSource;
        
        public CouponFlightSegmentTypeDepartureDateTime3 DepartureDateTime;
        
        public string TourOperatorFlightID;
        
        public Departure3 Departure;
        
        public Arrival3 Arrival;
        
        public CouponFlightSegmentTypeOperatingCarrier3 OperatingCarrier;
        
        public MarketingCarrierFlightType3 MarketingCarrier;
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment3[] Equipment;
        
        public string InvoluntaryIndicatorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
