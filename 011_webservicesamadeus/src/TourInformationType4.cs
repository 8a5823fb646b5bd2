#pragma warning disable 1591

namespace webservices.amadeus {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TourInformationType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TourInformationType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public partial class TourInformationType4 {

        /// <remarks/>
        public IxteLixoductInformationTypeU_25428S2 bookingSummaryInfo;

        /// <remarks/>
        public QuantityType_25433S2 bookingDurationInfo;

        /// <remarks/>
        public PlaceLocationIdentificationTypeU_25436S2 stayingInfo;

        /// <remarks/>
        public AdditionalProductDetailsTypeU2 tourDescriptionInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bookingReferenceInfo")]
        public ReservationControlInformationTypeU2[] bookingReferenceInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("quantityActionDetails", IsNullable=false)]
        public QuantityAndActionDetailsTypeU2[] statusInfo;

        /// <remarks/>
        public InsuranceCoverageType_25483S2 insuranceIndication;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("passengerInfo")]
        public TravellerInformationType_25441S2[] passengerInfo;

        /// <remarks/>
        public StructuredDateTimeInformationType_25444S2 expireInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bookingDescriptionInfo")]
        public FreeTextInformationType_25445S2[] bookingDescriptionInfo;

        /// <remarks/>
        public TransportIdentifierType_25440S2 systemProviderInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tourOperatorInfo")]
        public CompanyInformationType_25420S2[] tourOperatorInfo;

        /// <remarks/>
        public UserIdentificationType_25447S2 bookingSource;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("passengerAssocation")]
        public ReferenceInfoType_25422S2[] passengerAssocation;

        /// <remarks/>
        public TourAccountDetailsType2 tourAccountDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tourProductDetails")]
        public TourServiceDetailsType2[] tourProductDetails;
    }
}
