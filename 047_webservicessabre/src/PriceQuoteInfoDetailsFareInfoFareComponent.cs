using System;
using System.Xml;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using WebLog;
using System.Xml.Schema;
using SimpleSOAPClient;

namespace webservices.sabre {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoDetailsFareInfoFareComponent {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentNumber", DataType="integer", IsNullable=false)]
        public string[] FlightSegmentNumbers;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightSegment")]
        public PriceQuoteDetailsFareComponentFlightSegment[] FlightSegment;
        
        public PriceQuoteInfoDetailsFareInfoFareComponentFareDirectionality FareDirectionality;
        
        public DetailsOrigDest Departure;
        
        public DetailsOrigDest Arrival;
        
        public PriceQuoteInfoDetailsFareInfoFareComponentAmount Amount;
        
        public PriceQuoteInfoDetailsFareInfoFareComponentGoverningCarrier GoverningCarrier;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketDesignator")]
        public string[] TicketDesignator;
        
        public PriceQuoteInfoDetailsFareInfoFareComponentRetailerRuleQualifier RetailerRuleQualifier;
        
        public string CorpIdOrAcctCd;
        
        public PriceQuoteInfoDetailsFareInfoFareComponentBrandInfo BrandInfo;
        
        public PriceQuoteInfoDetailsFareInfoFareComponentRules Rules;
        
        public AmountDiscount Discount;
        
        public string ContractNumber;
        
        public Amount Plusup;
        
        public PriceQuoteInfoDetailsFareInfoFareComponentCommissionDetail CommissionDetail;
        
        public PriceQuoteInfoDetailsFareInfoFareComponentHighestIntermediatePoint HighestIntermediatePoint;
        
        public PriceQuoteInfoDetailsFareInfoFareComponentFareIndicators FareIndicators;
        
        public PriceQuoteInfoDetailsFareInfoFareComponentMileage Mileage;
        
        public string DynamicPricingId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typeBitmap;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int number;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fareBasisCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string primaryGoverningCarrier;
    }
}
