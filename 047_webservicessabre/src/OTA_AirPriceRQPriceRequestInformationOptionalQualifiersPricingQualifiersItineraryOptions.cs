using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace webservices.sabre {
    using System.CodeDom.Compiler;
    using S = System.Xml.Serialization;
    
    
    [SerializableAttribute()]
    [S.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptions {
        
        [S.XmlElementAttribute("BreakFare")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptionsBreakFare[] BreakFare;
        
        [S.XmlElementAttribute("ForceConnection")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptionsForceConnection[] ForceConnection;
        
        [S.XmlElementAttribute("ForceStopOver")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptionsForceStopOver[] ForceStopOver;
        
        [S.XmlElementAttribute("OverrideBreak")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptionsOverrideBreak[] OverrideBreak;
        
        [S.XmlElementAttribute("SegmentSelect")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptionsSegmentSelect[] SegmentSelect;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptionsSideTrip SideTrip;
    }
}
