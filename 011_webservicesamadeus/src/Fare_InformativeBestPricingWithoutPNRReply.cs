namespace webservices.amadeus;

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRR_08_1_1A")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupSegmentInformationMarriageDetails1 {
    
    public string relation;
    
    public decimal marriageIdentifier;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool marriageIdentifierSpecified;
    
    public decimal lineNumber;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lineNumberSpecified;
    
    public string otherRelation;
    
    public string carrierCode;

    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupSegmentInformationMarriageDetails1 ()
    {
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRR_08_1_1A")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupAdditionalInformation2 {
    
    [System.Xml.Serialization.XmlArrayItemAttribute("indicators", IsNullable=false)]
    public string[] priceTicketDetails;
    
    public string priceTariffType;
    
    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupAdditionalInformationProductDateTimeDetails1 productDateTimeDetails;
    
    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupAdditionalInformationCompanyDetails1 companyDetails;
    
    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupAdditionalInformationCompanyNumberDetails1 companyNumberDetails;
    
    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupAdditionalInformationLocationDetails1 locationDetails;
    
    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupAdditionalInformationOtherLocationDetails1 otherLocationDetails;
    
    public string idNumber;
    
    public decimal monetaryAmount;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool monetaryAmountSpecified;

    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupAdditionalInformation2 ()
    {
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRR_08_1_1A")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupAdditionalInformationProductDateTimeDetails1 {
    
    public string departureDate;
    
    public decimal departureTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool departureTimeSpecified;
    
    public string arrivalDate;
    
    public decimal arrivalTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool arrivalTimeSpecified;
    
    public string dateVariation;

    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupAdditionalInformationProductDateTimeDetails1 ()
    {
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRR_08_1_1A")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupFareBasisDiscountDetails1 {
    
    public string fareQualifier;
    
    public string rateCategory;
    
    public decimal amount;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool amountSpecified;
    
    public decimal percentage;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool percentageSpecified;

    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupFareBasisDiscountDetails1 ()
    {
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRR_08_1_1A")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupBaggageAllowanceBaggageDetails1 {
    
    public decimal freeAllowance;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool freeAllowanceSpecified;
    
    public decimal measurement;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool measurementSpecified;
    
    public string quantityCode;
    
    public string unitQualifier;
    
    public string processIndicator;

    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupBaggageAllowanceBaggageDetails1 ()
    {
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRR_08_1_1A")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupBaggageAllowanceOtherBaggageDetails1 {
    
    public decimal freeAllowance;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool freeAllowanceSpecified;
    
    public decimal measurement;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool measurementSpecified;
    
    public string quantityCode;
    
    public string unitQualifier;
    
    public string processIndicator;

    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupBaggageAllowanceOtherBaggageDetails1 ()
    {
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRR_08_1_1A")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupBaggageAllowanceExtraBaggageDetails1 {
    
    public decimal freeAllowance;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool freeAllowanceSpecified;
    
    public decimal measurement;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool measurementSpecified;
    
    public string quantityCode;
    
    public string unitQualifier;
    
    public string processIndicator;

    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupBaggageAllowanceExtraBaggageDetails1 ()
    {
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRR_08_1_1A")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupBaggageAllowanceBagTagDetails1 {
    
    public string company;
    
    public string identifier;
    
    public decimal number;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool numberSpecified;
    
    public string location;
    
    public string companyNumber;
    
    public string indicator;
    
    public string characteristic;
    
    public string specialRequirement;
    
    public decimal measurement;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool measurementSpecified;
    
    public string unitQualifier;
    
    public string description;

    public Fare_InformativeBestPricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupBaggageAllowanceBagTagDetails1 ()
    {
    }
}
