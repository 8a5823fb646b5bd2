using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourAccountDetails1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("tourTotalPrices")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourAccountDetailsTourTotalPrices1[] tourTotalPrices;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("remainingAmountsDetails")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourAccountDetailsRemainingAmountsDetails1[] remainingAmountsDetails;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("tourDetailedPriceInfo")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourAccountDetailsTourDetailedPriceInfo1[] tourDetailedPriceInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("paymentInformation")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourAccountDetailsPaymentInformation1[] paymentInformation;
}
