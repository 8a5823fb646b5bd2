namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
public class PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarData1 {
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVehicleInformation vehicleInformation;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataAdditionalInfo additionalInfo;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVoucherPrintAck voucherPrintAck;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataCompanyIdentification companyIdentification;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("locationInfo")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataLocationInfo[] locationInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("deliveryAndCollection")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataDeliveryAndCollection1[] deliveryAndCollection;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataPickupDropoffTimes pickupDropoffTimes;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("cancelOrConfirmNbr")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataCancelOrConfirmNbr[] cancelOrConfirmNbr;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRateCodeGroup1 rateCodeGroup;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataFFlyerNbr fFlyerNbr;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("customerReferences", IsNullable=false)]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataCustomerReferences[] customerInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("rateInfo")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRateInfo[] rateInfo;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataErrorWarning1 errorWarning;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroup1 rulesPoliciesGroup;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("formOfPayment", IsNullable=false)]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataFormOfPayment[] payment;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("billingInfo", IsNullable=false)]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataBillingInfo[] billingData;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataBookingSource bookingSource;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataInclusiveTour inclusiveTour;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("marketingInfo")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataMarketingInfo[] marketingInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("supleInfo")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataSupleInfo[] supleInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("estimatedDistance")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataEstimatedDistance[] estimatedDistance;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataAgentInformation agentInformation;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataTrackingOpt trackingOpt;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataElectronicVoucherNumber electronicVoucherNumber;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataCustomerEmail customerEmail;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataAttribute attribute;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
public class PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVehicleInformation {
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVehicleInformationVehicleCharacteristic vehicleCharacteristic;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("vehSpecialEquipment")]
    public string[] vehSpecialEquipment;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("vehicleInfo")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVehicleInformationVehicleInfo[] vehicleInfo;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataVehicleInformationFreeTextDetails freeTextDetails;
    
    /// <remarks/>
    public string carModel;
}
