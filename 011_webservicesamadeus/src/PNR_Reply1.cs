namespace webservices.amadeus {  
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
    public partial class PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarData5 {
        
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVehicleInformation1 vehicleInformation;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataAdditionalInfo1 additionalInfo;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVoucherPrintAck1 voucherPrintAck;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataCompanyIdentification1 companyIdentification;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("locationInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataLocationInfo1[] locationInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deliveryAndCollection")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataDeliveryAndCollection2[] deliveryAndCollection;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataPickupDropoffTimes1 pickupDropoffTimes;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cancelOrConfirmNbr")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataCancelOrConfirmNbr1[] cancelOrConfirmNbr;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRateCodeGroup2 rateCodeGroup;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataFFlyerNbr1 fFlyerNbr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("customerReferences", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataCustomerReferences1[] customerInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rateInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRateInfo1[] rateInfo;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataErrorWarning2 errorWarning;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroup2 rulesPoliciesGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("formOfPayment", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataFormOfPayment1[] payment;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("billingInfo", IsNullable=false)]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataBillingInfo1[] billingData;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataBookingSource1 bookingSource;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataInclusiveTour1 inclusiveTour;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("marketingInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataMarketingInfo1[] marketingInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("supleInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataSupleInfo1[] supleInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("estimatedDistance")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataEstimatedDistance1[] estimatedDistance;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataAgentInformation1 agentInformation;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataTrackingOpt1 trackingOpt;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataElectronicVoucherNumber1 electronicVoucherNumber;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataCustomerEmail1 customerEmail;

        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataAttribute1 attribute;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
    public partial class PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVehicleInformation1 {
    
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVehicleInformationVehicleCharacteristic1 vehicleCharacteristic;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vehSpecialEquipment")]
        public string[] vehSpecialEquipment;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vehicleInfo")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVehicleInformationVehicleInfo1[] vehicleInfo;
    
        /// <remarks/>
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVehicleInformationFreeTextDetails1 freeTextDetails;
    
        /// <remarks/>
        public string carModel;
    }
}
