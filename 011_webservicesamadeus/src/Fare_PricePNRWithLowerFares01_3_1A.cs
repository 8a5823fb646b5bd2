using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.amadeus {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLFRR_07_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("Fare_PricePNRWithLowerFaresReply", Namespace="http://xml.amadeus.com/TPLFRR_07_3_1A", IsNullable=false)]
    public class Fare_PricePNRWithLowerFaresReply1 {
        
        public Fare_PricePNRWithLowerFaresReplyApplicationError applicationError;
        
        public Fare_PricePNRWithLowerFaresReplyPnrLocatorData pnrLocatorData;
        
        [System.Xml.Serialization.XmlElementAttribute("fareList")]
        public Fare_PricePNRWithLowerFaresReplyFareList1[] fareList;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLFRR_07_3_1A")]
    public class Fare_PricePNRWithLowerFaresReplyFareList1 {
        
        public Fare_PricePNRWithLowerFaresReplyFareListPricingInformation pricingInformation;
        
        public Fare_PricePNRWithLowerFaresReplyFareListFareReference fareReference;
        
        public Fare_PricePNRWithLowerFaresReplyFareListLastTktDate lastTktDate;
        
        public Fare_PricePNRWithLowerFaresReplyFareListValidatingCarrier validatingCarrier;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("refDetails", IsNullable=false)]
        public Fare_PricePNRWithLowerFaresReplyFareListRefDetails[] paxSegReference;
        
        public Fare_PricePNRWithLowerFaresReplyFareListFareDataInformation fareDataInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public Fare_PricePNRWithLowerFaresReplyFareListTaxInformation1[] taxInformation;
        
        public Fare_PricePNRWithLowerFaresReplyFareListBankerRates bankerRates;
        
        [System.Xml.Serialization.XmlElementAttribute("passengerInformation")]
        public Fare_PricePNRWithLowerFaresReplyFareListPassengerInformation1[] passengerInformation;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("cityCode", IsNullable=false)]
        public string[] originDestination;
        
        [System.Xml.Serialization.XmlElementAttribute("segmentInformation")]
        public Fare_PricePNRWithLowerFaresReplyFareListSegmentInformation1[] segmentInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("otherPricingInfo")]
        public Fare_PricePNRWithLowerFaresReplyFareListOtherPricingInfo[] otherPricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("warningInformation")]
        public Fare_PricePNRWithLowerFaresReplyFareListWarningInformation1[] warningInformation;
        
        public Fare_PricePNRWithLowerFaresReplyFareListAutomaticReissueInfo1 automaticReissueInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("corporateFareIdentifiers", IsNullable=false)]
        public Fare_PricePNRWithLowerFaresReplyFareListCorporateFareIdentifiers[] corporateInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("feeBreakdown")]
        public Fare_PricePNRWithLowerFaresReplyFareListFeeBreakdown1[] feeBreakdown;
        
        public Fare_PricePNRWithLowerFaresReplyFareListMileage mileage;
    }
}
