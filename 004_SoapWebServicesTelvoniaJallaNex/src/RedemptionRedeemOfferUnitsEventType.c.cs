namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    public enum RedemptionRedeemOfferUnitsEventType {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRS")]
    public enum RedemptionRedeemOfferUnitsEventType1 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public enum RedemptionRedeemOfferUnitsEventType10 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    public enum RedemptionRedeemOfferUnitsEventType100 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    public enum RedemptionRedeemOfferUnitsEventType101 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public enum RedemptionRedeemOfferUnitsEventType102 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public enum RedemptionRedeemOfferUnitsEventType103 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    public enum RedemptionRedeemOfferUnitsEventType11 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRS")]
    public enum RedemptionRedeemOfferUnitsEventType12 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    public enum RedemptionRedeemOfferUnitsEventType13 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    public enum RedemptionRedeemOfferUnitsEventType14 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRQ")]
    public enum RedemptionRedeemOfferUnitsEventType15 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRS")]
    public enum RedemptionRedeemOfferUnitsEventType16 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    public enum RedemptionRedeemOfferUnitsEventType17 {
        ENR,
        ANN,
        REV,
        ADM,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum RedemptionRedeemOfferUnitsEventType18 {
        ENR,
        ANN,
        REV,
        ADM,
    }
}
