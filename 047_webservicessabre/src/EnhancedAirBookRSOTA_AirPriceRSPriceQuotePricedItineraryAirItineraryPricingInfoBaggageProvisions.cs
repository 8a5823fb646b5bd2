namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisions {
    
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociations Associations;
    
    public string CarrierWhoseBaggageProvisionsApply;
    
    public string Commissionable;
    
    public string FeeApplicationIndicator;
    
    public string FeeNotGuaranteedIndicator;
    
    public string FirstOccurrence;
    
    public string FQTV_CarrierFiledTierLevel;
    
    public string Interlineable;
    
    public string LastOccurrence;
    
    public string NoChargeNotAvailableIndicator;
    
    public string NumPiecesBDI;
    
    [System.Xml.Serialization.XmlElementAttribute("NumPiecesITR")]
    public string[] NumPiecesITR;
    
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsPassengerType PassengerType;
    
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsPriceInformation PriceInformation;
    
    public string ProvisionType;
    
    public string RefundForm;
    
    public string RefundReissue;
    
    public string SimultaneousTicketIndicator;
    
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsSubCodeInfo SubCodeInfo;
    
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsWeightLimit WeightLimit;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ArrivalAirportCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureAirportCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SolutionSequenceNmbr;
}
