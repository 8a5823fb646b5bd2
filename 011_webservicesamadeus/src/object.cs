using System;
using System.Xml.Serialization;

namespace webservices.amadeus {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDREQ_12_1_1A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/FQDREQ_12_1_1A", IsNullable=false)]
public class Fare_DisplayFaresForCityPair {
    
    /// <remarks/>
    public Fare_DisplayFaresForCityPairMsgType msgType;
    
    /// <remarks/>
    public Fare_DisplayFaresForCityPairAvailCabinConf availCabinConf;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItem("conversionRateDetails", IsNullable=false)]
    public Fare_DisplayFaresForCityPairConversionRateDetails[] conversionRate;
    
    /// <remarks/>
    public Fare_DisplayFaresForCityPairPricingTickInfo pricingTickInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItem("corporateId", IsNullable=false)]
    public Fare_DisplayFaresForCityPairCorporateId[] multiCorporate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItem("corporateId", IsNullable=false)]
    public Fare_DisplayFaresForCityPairCorporateId1[] corporateInfo;
    
    /// <remarks/>
    public Fare_DisplayFaresForCityPairMonetaryInfo monetaryInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItem("itemNumberDetails", IsNullable=false)]
    public Fare_DisplayFaresForCityPairItemNumberDetails[] itemNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItem("dateAndTimeDetails", IsNullable=false)]
    public Fare_DisplayFaresForCityPairDateAndTimeDetails[] dateOfFlight;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("flightQualification")]
    public Fare_DisplayFaresForCityPairFlightQualification[] flightQualification;
    
    /// <remarks/>
    public Fare_DisplayFaresForCityPairTourInfo tourInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItem("frequentTravellerDetails", IsNullable=false)]
    public Fare_DisplayFaresForCityPairFrequentTravellerDetails[] frequentFlyerInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("transportInformation")]
    public Fare_DisplayFaresForCityPairTransportInformation[] transportInformation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("tripDescription")]
    public Fare_DisplayFaresForCityPairTripDescription[] tripDescription;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("pricingInfo")]
    public Fare_DisplayFaresForCityPairPricingInfo[] pricingInfo;
    
    /// <remarks/>
    public Fare_DisplayFaresForCityPairFareRule fareRule;
    
    /// <remarks/>
    public Fare_DisplayFaresForCityPairLocationInfo locationInfo;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDREQ_12_1_1A")]
public class Fare_DisplayFaresForCityPairConversionRateDetails {
    
    /// <remarks/>
    public string conversionType;
    
    /// <remarks/>
    public string currency;
    
    /// <remarks/>
    public string rateType;
    
    /// <remarks/>
    public decimal pricingAmount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pricingAmountSpecified;
    
    /// <remarks/>
    public decimal convertedValueAmount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool convertedValueAmountSpecified;
    
    /// <remarks/>
    public string dutyTaxFeeType;
    
    /// <remarks/>
    public decimal measurementValue;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool measurementValueSpecified;
    
    /// <remarks/>
    public string measurementSignificance;
}
}
