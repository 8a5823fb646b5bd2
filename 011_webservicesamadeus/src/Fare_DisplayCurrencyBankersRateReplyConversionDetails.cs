using System;
using System.Xml.Serialization;

namespace webservices.amadeus {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FCUQBR_08_1_1A")]
public class Fare_DisplayCurrencyBankersRateReplyConversionDetails {
    
    [System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable=false)]
    public Fare_DisplayCurrencyBankersRateReplyConversionDetailsDateAndTimeDetails[] dateInfo;
    
    /// <remarks/>
    public Fare_DisplayCurrencyBankersRateReplyConversionDetailsConversionRate conversionRate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("convertedAmount")]
    public Fare_DisplayCurrencyBankersRateReplyConversionDetailsConvertedAmount[] convertedAmount;
}
}
