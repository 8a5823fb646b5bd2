namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroup {
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupSailingDetails sailingDetails;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupShipDescription shipDescription;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupSailingLegCheckInInformation sailingLegCheckInInformation;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("referenceDetails", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupReferenceDetails[] passengerAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute("priceInfoGroup")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupPriceInfoGroup[] priceInfoGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("vehicleInfoGroup")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupVehicleInfoGroup[] vehicleInfoGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("serviceInfoGroup")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupServiceInfoGroup[] serviceInfoGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("animalInfoGroup")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupAnimalInfoGroup[] animalInfoGroup;
    }
}
