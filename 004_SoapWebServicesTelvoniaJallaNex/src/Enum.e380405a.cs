#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
    public enum PayerAuthenticationExemptionCodeType7 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public enum PayerAuthenticationExemptionCodeType8 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    public enum PayerAuthenticationExemptionCodeType9 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/ProfileInsertRS")]
    public enum PayerAuthenticationExemptionCodeType66 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/ProfileListRQ")]
    public enum PayerAuthenticationExemptionCodeType67 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/ProfileListRS")]
    public enum PayerAuthenticationExemptionCodeType68 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    public enum PayerAuthenticationExemptionCodeType69 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
    public enum PayerAuthenticationExemptionCodeType70 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
    public enum PayerAuthenticationExemptionCodeType71 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public enum PayerAuthenticationExemptionCodeType72 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/QueueRQ")]
    public enum PayerAuthenticationExemptionCodeType73 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/QueueRS")]
    public enum PayerAuthenticationExemptionCodeType74 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/RevenueStructureRQ")]
    public enum PayerAuthenticationExemptionCodeType75 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    public enum PayerAuthenticationExemptionCodeType76 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/RouteListRQ")]
    public enum PayerAuthenticationExemptionCodeType77 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/RouteListRS")]
    public enum PayerAuthenticationExemptionCodeType78 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum PayerAuthenticationExemptionCodeType79 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum PayerAuthenticationExemptionCodeType80 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public enum PayerAuthenticationExemptionCodeType81 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    public enum PayerAuthenticationExemptionCodeType82 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum PayerAuthenticationExemptionCodeType83 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum PayerAuthenticationExemptionCodeType84 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
    public enum PayerAuthenticationExemptionCodeType85 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum PayerAuthenticationExemptionCodeType86 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum PayerAuthenticationExemptionCodeType87 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum PayerAuthenticationExemptionCodeType88 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
    public enum PayerAuthenticationExemptionCodeType89 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public enum PayerAuthenticationExemptionCodeType90 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketImageRS")]
    public enum PayerAuthenticationExemptionCodeType91 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    public enum PayerAuthenticationExemptionCodeType92 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum PayerAuthenticationExemptionCodeType93 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum PayerAuthenticationExemptionCodeType94 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum PayerAuthenticationExemptionCodeType95 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketRefundVoidRQ")]
    public enum PayerAuthenticationExemptionCodeType96 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum PayerAuthenticationExemptionCodeType97 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketVoidRQ")]
    public enum PayerAuthenticationExemptionCodeType98 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum PayerAuthenticationExemptionCodeType99 {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
    }
}

#pragma warning restore 1591
