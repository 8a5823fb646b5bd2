#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/AirAvailabilityRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType1 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/CheckInRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType10 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType100 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType101 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType102 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType103 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType11 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType12 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType13 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType14 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/DocumentListRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType15 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/DocumentListRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType16 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType17 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType18 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/EMDImageRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType19 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType2 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType20 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType21 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType22 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType23 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/EMDVoidRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType24 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType25 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType26 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/FareQuoteRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType27 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType28 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType29 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    public enum PayerAuthenticationFailureToCompleteCodeType3 {
        NC,
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum PayerAuthenticationFailureToCompleteCodeType30 {
        NC,
        NS,
    }
}

#pragma warning restore 1591
