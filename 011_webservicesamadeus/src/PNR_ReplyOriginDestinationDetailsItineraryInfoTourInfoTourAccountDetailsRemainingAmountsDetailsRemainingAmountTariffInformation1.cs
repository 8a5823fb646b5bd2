using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourAccountDetailsRemainingAmountsDetailsRemainingAmountTariffInformation1 {
    
    /// <remarks/>
    public string rateIdentifier;
    
    /// <remarks/>
    public decimal unitaryAmount;
    
    /// <remarks/>
    public string currencyCode;
    
    /// <remarks/>
    public string tariffQualifier;
    
    /// <remarks/>
    public decimal totalAmount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totalAmountSpecified;
    
    /// <remarks/>
    public decimal quantity;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool quantitySpecified;
    
    /// <remarks/>
    public string tariffStatus;
}
