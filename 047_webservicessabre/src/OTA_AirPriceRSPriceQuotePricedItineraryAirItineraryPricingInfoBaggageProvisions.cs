namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public class OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisions {
    
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociations Associations;
    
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
    
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsPassengerType PassengerType;
    
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsPriceInformation PriceInformation;
    
    public string ProvisionType;
    
    public string RefundForm;
    
    public string RefundReissue;
    
    public string SimultaneousTicketIndicator;
    
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsSubCodeInfo SubCodeInfo;
    
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsWeightLimit WeightLimit;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ArrivalAirportCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureAirportCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SolutionSequenceNmbr;

    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsArrivalAirport ArrivalAirport;

    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsDepartureAirport DepartureAirport;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SolutionSequenceNbr;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApplicableFareComponentRefIDs;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string[] TravelerRefNumberRPHList;
}
