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
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersOverrides {
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersOverridesFuelSurchargeOverride FuelSurchargeOverride;
        
        [S.XmlElementAttribute("GoverningCarrierOverride")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersOverridesGoverningCarrierOverride[] GoverningCarrierOverride;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersOverridesNoAdvancePurchase NoAdvancePurchase;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersOverridesNoFareRestrictions NoFareRestrictions;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersOverridesNoMinMaxStay NoMinMaxStay;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersOverridesNoPenalty NoPenalty;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersOverridesPurchase Purchase;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersOverridesTicketing Ticketing;
    }
}
