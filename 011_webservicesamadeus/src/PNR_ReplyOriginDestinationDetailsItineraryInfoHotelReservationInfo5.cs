namespace webservices.amadeus;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
public class PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfo5
{

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoHotelPropertyInfo1 hotelPropertyInfo;

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoCompanyIdentification1 companyIdentification;

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoRequestedDates1 requestedDates;

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoRoomRateDetails2 roomRateDetails;

    [System.Xml.Serialization.XmlElementAttribute("cancelOrConfirmNbr")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoCancelOrConfirmNbr1[] cancelOrConfirmNbr;

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoRoomstayIndex1 roomstayIndex;

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoBookingSource1 bookingSource;

    [System.Xml.Serialization.XmlArrayItemAttribute("billingInfo", IsNullable=false)]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoBillingInfo1[] billableInfo;

    [System.Xml.Serialization.XmlArrayItemAttribute("customerReferences", IsNullable=false)]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoCustomerReferences1[] customerInfo;

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoFrequentTravellerInfo1 frequentTravellerInfo;

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoGuaranteeOrDeposit3 guaranteeOrDeposit;

    [System.Xml.Serialization.XmlElementAttribute("textOptions")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoTextOptions1[] textOptions;

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoSavingAmountInfo1 savingAmountInfo;

    [System.Xml.Serialization.XmlArrayItemAttribute("contactInformation", IsNullable=false)]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoContactInformation1[] writtenConfirmationContact;

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoWrittenConfirmationInfo1 writtenConfirmationInfo;

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoDocumentInformationDetails1 documentInformationDetails;

    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoArrivalFlightDetails3 arrivalFlightDetails;

    [System.Xml.Serialization.XmlArrayItemAttribute("statusInformation", IsNullable=false)]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoStatusInformation[] bookingIndicator;
}
