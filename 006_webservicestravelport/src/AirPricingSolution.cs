#pragma warning disable 1591

namespace webservices.travelport {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using webservices.travelport;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class AirPricingSolution {
        
        [System.Xml.Serialization.XmlElementAttribute("AirSegment")]
        public AirSegment[] AirSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("AirSegmentRef")]
        public AirSegmentRef[] AirSegmentRef;
        
        [System.Xml.Serialization.XmlElementAttribute("Journey")]
        public Journey[] Journey;
        
        [System.Xml.Serialization.XmlElementAttribute("LegRef")]
        public LegRef[] LegRef;
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricingInfo")]
        public AirPricingInfo[] AirPricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FareNote")]
        public FareNote[] FareNote;
        
        [System.Xml.Serialization.XmlElementAttribute("FareNoteRef")]
        public FareNoteRef[] FareNoteRef;
        
        [System.Xml.Serialization.XmlElementAttribute("Connection")]
        public Connection[] Connection;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public MetaData1[] MetaData;
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricingResultMessage")]
        public typeResultMessage[] AirPricingResultMessage;
        
        [System.Xml.Serialization.XmlElementAttribute("FeeInfo")]
        public FeeInfo[] FeeInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
        public TaxInfo[] TaxInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AirItinerarySolutionRef")]
        public AirItinerarySolutionRef[] AirItinerarySolutionRef;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public HostToken1[] HostToken;
        
        public OptionalServices OptionalServices;
        
        public AvailableSSR AvailableSSR;
        
        public PricingDetails PricingDetails;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool CompleteItinerary;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime QuoteDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuoteDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BasePrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateTotalPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateBasePrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EquivalentBasePrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fees;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Services;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateTaxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateFees;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirPricingSolutionItinerary Itinerary;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItinerarySpecified;

        public AirPricingSolution() {
            this.CompleteItinerary = true;
        }
    }
}
