namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/ProfileListRQ")]
    public enum PaymentTrxChannelCodeType67 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/ProfileListRS")]
    public enum PaymentTrxChannelCodeType68 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    public enum PaymentTrxChannelCodeType69 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
    public enum PaymentTrxChannelCodeType7 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
    public enum PaymentTrxChannelCodeType70 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
    public enum PaymentTrxChannelCodeType71 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public enum PaymentTrxChannelCodeType72 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/QueueRQ")]
    public enum PaymentTrxChannelCodeType73 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/QueueRS")]
    public enum PaymentTrxChannelCodeType74 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/RevenueStructureRQ")]
    public enum PaymentTrxChannelCodeType75 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    public enum PaymentTrxChannelCodeType76 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/RouteListRQ")]
    public enum PaymentTrxChannelCodeType77 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/RouteListRS")]
    public enum PaymentTrxChannelCodeType78 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum PaymentTrxChannelCodeType79 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public enum PaymentTrxChannelCodeType8 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum PaymentTrxChannelCodeType80 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public enum PaymentTrxChannelCodeType81 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    public enum PaymentTrxChannelCodeType82 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum PaymentTrxChannelCodeType83 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum PaymentTrxChannelCodeType84 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
    public enum PaymentTrxChannelCodeType85 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum PaymentTrxChannelCodeType86 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum PaymentTrxChannelCodeType87 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum PaymentTrxChannelCodeType88 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
    public enum PaymentTrxChannelCodeType89 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    public enum PaymentTrxChannelCodeType9 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public enum PaymentTrxChannelCodeType90 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketImageRS")]
    public enum PaymentTrxChannelCodeType91 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    public enum PaymentTrxChannelCodeType92 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum PaymentTrxChannelCodeType93 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum PaymentTrxChannelCodeType94 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum PaymentTrxChannelCodeType95 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketRefundVoidRQ")]
    public enum PaymentTrxChannelCodeType96 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum PaymentTrxChannelCodeType97 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketVoidRQ")]
    public enum PaymentTrxChannelCodeType98 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum PaymentTrxChannelCodeType99 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum PaymentType1 {
        
        CK,
        
        CA,
        
        CC,
        
        CX,
        
        CH,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum PaymentType4 {
        
        CK,
        
        CA,
        
        CC,
        
        CX,
        
        CH,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum PaymentTypeType {
        
        CA,
        
        CC,
        
        CK,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum PaymentTypeType1 {
        
        CA,
        
        CC,
        
        CK,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum PaymentTypeType2 {
        
        CA,
        
        CC,
        
        CK,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum Payment_TypeOther {
        
        CA,
        
        CK,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum PenaltiesConsumedAtIssuance {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum PenaltiesConsumedAtIssuance1 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum PenaltiesConsumedAtIssuance10 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum PenaltiesConsumedAtIssuance11 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum PenaltiesConsumedAtIssuance12 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum PenaltiesConsumedAtIssuance13 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public enum PenaltiesConsumedAtIssuance14 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum PenaltiesConsumedAtIssuance15 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum PenaltiesConsumedAtIssuance16 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum PenaltiesConsumedAtIssuance17 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum PenaltiesConsumedAtIssuance18 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum PenaltiesConsumedAtIssuance19 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum PenaltiesConsumedAtIssuance2 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum PenaltiesConsumedAtIssuance3 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public enum PenaltiesConsumedAtIssuance4 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public enum PenaltiesConsumedAtIssuance5 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum PenaltiesConsumedAtIssuance6 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum PenaltiesConsumedAtIssuance7 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public enum PenaltiesConsumedAtIssuance8 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum PenaltiesConsumedAtIssuance9 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    public enum PenaltiesRefundable {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum PenaltiesRefundable1 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum PenaltiesRefundable10 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public enum PenaltiesRefundable11 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum PenaltiesRefundable12 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum PenaltiesRefundable13 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum PenaltiesRefundable14 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum PenaltiesRefundable15 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum PenaltiesRefundable16 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public enum PenaltiesRefundable17 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum PenaltiesRefundable18 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum PenaltiesRefundable19 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum PenaltiesRefundable2 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum PenaltiesRefundable20 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum PenaltiesRefundable21 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum PenaltiesRefundable22 {
        
        Y,
        
        N,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum PenaltiesRefundable3 {
        
        Y,
        
        N,
    }
}
