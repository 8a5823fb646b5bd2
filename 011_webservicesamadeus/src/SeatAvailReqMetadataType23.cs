namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatAvailReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatAvailReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class SeatAvailReqMetadataType23 {
        
        public SeatAvailReqMetadataTypeShopping13 Shopping;
        
        public SeatAvailReqMetadataTypePassenger13 Passenger;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public SeatAvailReqMetadataTypeOtherMetadata13[] Other;
    }
}
