namespace webservices.amadeus
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfo1
    {
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoHotelPropertyInfo hotelPropertyInfo;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoCompanyIdentification companyIdentification;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoRequestedDates requestedDates;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoRoomRateDetails1 roomRateDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cancelOrConfirmNbr")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoCancelOrConfirmNbr[] cancelOrConfirmNbr;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoRoomstayIndex roomstayIndex;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoBookingSource bookingSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("billingInfo", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoBillingInfo[] billableInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("customerReferences", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoCustomerReferences[] customerInfo;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoFrequentTravellerInfo frequentTravellerInfo;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoGuaranteeOrDeposit1 guaranteeOrDeposit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("textOptions")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoTextOptions[] textOptions;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoSavingAmountInfo savingAmountInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("contactInformation", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoContactInformation[] writtenConfirmationContact;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoWrittenConfirmationInfo writtenConfirmationInfo;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoDocumentInformationDetails documentInformationDetails;
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoArrivalFlightDetails1 arrivalFlightDetails;
    }
}
