namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NonGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("NonGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class NonGeographicSpecificationType2 {
        
        public bool TravelAgencyInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TravelAgencyIndSpecified;
        
        public AggregatorID2 AggregatorID;
        
        [System.Xml.Serialization.XmlElementAttribute("PointOfSaleCode")]
        public NonGeographicSpecificationTypePointOfSaleCode2[] PointOfSaleCode;
    }
}
