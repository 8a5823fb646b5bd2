namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroup2
    {
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupSailingDetails1 sailingDetails;

        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupShipDescription1 shipDescription;

        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupSailingLegCheckInInformation1 sailingLegCheckInInformation;

        [System.Xml.Serialization.XmlArrayItemAttribute("referenceDetails", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupReferenceDetails1[] passengerAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute("priceInfoGroup")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupPriceInfoGroup1[] priceInfoGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("vehicleInfoGroup")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupVehicleInfoGroup1[] vehicleInfoGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("serviceInfoGroup")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupServiceInfoGroup1[] serviceInfoGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("animalInfoGroup")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationItineraryInfoGroupAnimalInfoGroup1[] animalInfoGroup;
    }
}
