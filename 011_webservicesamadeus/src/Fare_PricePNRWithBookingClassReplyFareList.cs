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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareList : IFareList {
        
        public Fare_PricePNRWithBookingClassReplyFareListPricingInformation pricingInformation;
        
        public Fare_PricePNRWithBookingClassReplyFareListFareReference fareReference;
        
        public Fare_PricePNRWithBookingClassReplyFareListFareIndicators fareIndicators;
        
        public Fare_PricePNRWithBookingClassReplyFareListLastTktDate lastTktDate;
        
        public Fare_PricePNRWithBookingClassReplyFareListValidatingCarrier validatingCarrier;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("refDetails", IsNullable=false)]
        public Fare_PricePNRWithBookingClassReplyFareListRefDetails[] paxSegReference;
        
        public Fare_PricePNRWithBookingClassReplyFareListFareDataInformation fareDataInformation;
        
        public Fare_PricePNRWithBookingClassReplyFareListOfferReferences offerReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public Fare_PricePNRWithBookingClassReplyFareListTaxInformation[] taxInformation;
        
        public Fare_PricePNRWithBookingClassReplyFareListBankerRates bankerRates;
        
        [System.Xml.Serialization.XmlElementAttribute("passengerInformation")]
        public Fare_PricePNRWithBookingClassReplyFareListPassengerInformation[] passengerInformation;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("cityCode", IsNullable=false)]
        public string[] originDestination;
        
        [System.Xml.Serialization.XmlElementAttribute("segmentInformation")]
        public Fare_PricePNRWithBookingClassReplyFareListSegmentInformation[] segmentInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("otherPricingInfo")]
        public Fare_PricePNRWithBookingClassReplyFareListOtherPricingInfo[] otherPricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("warningInformation")]
        public Fare_PricePNRWithBookingClassReplyFareListWarningInformation[] warningInformation;
        
        public Fare_PricePNRWithBookingClassReplyFareListAutomaticReissueInfo automaticReissueInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("corporateFareIdentifiers", IsNullable=false)]
        public Fare_PricePNRWithBookingClassReplyFareListCorporateFareIdentifiers[] corporateInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("feeBreakdown")]
        public Fare_PricePNRWithBookingClassReplyFareListFeeBreakdown[] feeBreakdown;
        
        public Fare_PricePNRWithBookingClassReplyFareListMileage mileage;
        
        [System.Xml.Serialization.XmlElementAttribute("fareComponentDetailsGroup")]
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroup[] fareComponentDetailsGroup;
        
        public Fare_PricePNRWithBookingClassReplyFareListEndFareList endFareList;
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
