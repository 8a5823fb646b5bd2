namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRADD_10_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItinerary1
    {

        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItineraryIxteLixoduct ixteLixoduct;

        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItineraryMessageAction messageAction;

        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItineraryRelatedProduct relatedProduct;

        [System.Xml.Serialization.XmlArrayItemAttribute("selection", IsNullable = false)]
        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItinerarySelection[] selectionDetailsAir;

        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItineraryReservationInfoSell reservationInfoSell;

        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItineraryFreetextItinerary freetextItinerary;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRADD_10_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class PNR_AddMultiElementsDataElementsMasterDataElementsIndiv1
    {

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivElementManagementData elementManagementData;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivPnrSecurity pnrSecurity;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivAccounting accounting;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivMiscellaneousRemark miscellaneousRemark;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivServiceRequest serviceRequest;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivDateAndTimeInformation dateAndTimeInformation;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivTourCode tourCode;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivTicketElement ticketElement;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFreetextData freetextData;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivStructuredAddress structuredAddress;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivOptionElement optionElement;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivPrinter printer;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivSeatGroup seatGroup;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFareElement fareElement;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFareDiscount fareDiscount;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivManualFareDocument manualFareDocument;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivCommission commission;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivOriginalIssue originalIssue;

        [System.Xml.Serialization.XmlArrayItemAttribute("fop", IsNullable = false)]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFop[] formOfPayment;

        [System.Xml.Serialization.XmlElementAttribute("fopExtension")]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFopExtension[] fopExtension;

        [System.Xml.Serialization.XmlElementAttribute("serviceDetails")]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivServiceDetails[] serviceDetails;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFrequentTravellerVerification frequentTravellerVerification;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivTicketingCarrier ticketingCarrier;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFarePrintOverride farePrintOverride;

        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFrequentTravellerData frequentTravellerData;

        [System.Xml.Serialization.XmlArrayItemAttribute("securityDetails", IsNullable = false)]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivSecurityDetails[] accessLevel;

        [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable = false)]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivReference[] referenceForDataElement;
    }
}
