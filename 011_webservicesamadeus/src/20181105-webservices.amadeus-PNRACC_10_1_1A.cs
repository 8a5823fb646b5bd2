namespace webservices.amadeus {
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
  public partial class PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceInformationInsurancePremiumInfo {
    
    /// <remarks/>
    public string currency;
    
    /// <remarks/>
    public decimal amount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool amountSpecified;
    
    /// <remarks/>
    public string supplementaryInformation;
    
    /// <remarks/>
    public string sexCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("creditCardDetails")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceInformationInsurancePremiumInfoCreditCardDetails[] creditCardDetails;
    
    /// <remarks/>
    public string totalPremiumCurrency;
    
    /// <remarks/>
    public decimal totalPremium;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalPremiumSpecified;
    
    /// <remarks/>
    public string futureCurrency;
    
    /// <remarks/>
    public decimal futureAmount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool futureAmountSpecified;
    
    /// <remarks/>
    public string fareType;
    
    /// <remarks/>
    public string travelerName;
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
  public partial class PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetails {
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsProviderProductDetails providerProductDetails;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("substiteName")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsSubstiteName[] substiteName;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsExtraPremium extraPremium;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("productSection")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsProductSection[] productSection;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPlanCostInfo planCostInfo;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPlanTypeDetails planTypeDetails;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsContactDetails contactDetails;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsSubscriberAddressSection subscriberAddressSection;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsCoverageDetails coverageDetails;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsComissionAmount comissionAmount;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsInsuranceFopSection insuranceFopSection;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsConfirmationNumber confirmationNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("productKnowledge")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsProductKnowledge[] productKnowledge;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("passengerDetails")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPassengerDetails[] passengerDetails;
    
    /// <remarks/>
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceDetailsPrintInformation printInformation;
  }
}
