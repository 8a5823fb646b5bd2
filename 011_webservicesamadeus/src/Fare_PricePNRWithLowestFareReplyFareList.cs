namespace webservices.amadeus {
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    public class Fare_PricePNRWithLowestFareReplyFareList : IFareList {
        
        public PricingTicketingSubsequentTypeI2 pricingInformation;
        
        public ItemReferencesAndVersionsType_94584S1 fareReference;
        
        public FareInformationType5 fareIndicators;
        
        public StructuredDateTimeInformationType8 lastTktDate;
        
        public TransportIdentifierType_39271S validatingCarrier;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("refDetails", IsNullable=false)]
        public ReferencingDetailsTypeI3[] paxSegReference;
        
        public MonetaryInformationType_216852S fareDataInformation;
        
        public OfferReferencesType2 offerReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public Fare_PricePNRWithLowestFareReplyFareListTaxInformation[] taxInformation;
        
        public ConversionRateTypeI4 bankerRates;
        
        [System.Xml.Serialization.XmlElementAttribute("passengerInformation")]
        public Fare_PricePNRWithLowestFareReplyFareListPassengerInformation[] passengerInformation;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("cityCode", IsNullable=false)]
        public string[] originDestination;
        
        [System.Xml.Serialization.XmlElementAttribute("segmentInformation")]
        public Fare_PricePNRWithLowestFareReplyFareListSegmentInformation[] segmentInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("otherPricingInfo")]
        public CodedAttributeType9[] otherPricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("warningInformation")]
        public Fare_PricePNRWithLowestFareReplyFareListWarningInformation[] warningInformation;
        
        public Fare_PricePNRWithLowestFareReplyFareListAutomaticReissueInfo automaticReissueInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("corporateFareIdentifiers", IsNullable=false)]
        public CorporateFareIdentifiersTypeI1[] corporateInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("feeBreakdown")]
        public Fare_PricePNRWithLowestFareReplyFareListFeeBreakdown[] feeBreakdown;
        
        public AdditionalProductDetailsTypeI5 mileage;
        
        [System.Xml.Serialization.XmlElementAttribute("fareComponentDetailsGroup")]
        public FareComponentDetailsType1[] fareComponentDetailsGroup;
        
        public DummySegmentTypeI6 endFareList;
        #region Interface Members

        IFareReference IFareList.fareReference => fareReference;
        ILastTktDate IFareList.lastTktDate => lastTktDate;
        IValidatingCarrier IFareList.validatingCarrier => validatingCarrier;
        IRefDetails[] IFareList.paxSegReference => paxSegReference?.OfType<IRefDetails>().ToArray();
        IFareDataInformation IFareList.fareDataInformation => fareDataInformation;
        ITaxInformation[] IFareList.taxInformation => taxInformation?.OfType<ITaxInformation>().ToArray();
        ISegmentInformation[] IFareList.segmentInformation => segmentInformation?.OfType<ISegmentInformation>().ToArray();
        IOtherPricingInfo[] IFareList.otherPricingInfo => otherPricingInfo?.OfType<IOtherPricingInfo>().ToArray();
        IFeeBreakdown[] IFareList.feeBreakdown => feeBreakdown?.OfType<IFeeBreakdown>().ToArray();
        IFareComponentDetails[] IFareList.fareComponentDetailsGroup => fareComponentDetailsGroup?.OfType<IFareComponentDetails>().ToArray();
        #endregion
    }
}
