namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltPriceReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FltPriceReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class FltPriceReqMetadataType8 {
        
        public FltPriceReqMetadataTypeShopping7 Shopping;
        
        public FltPriceReqMetadataTypePassenger7 Passenger;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public FltPriceReqMetadataTypeOtherMetadata7[] Other;
    }
}
