namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum PNRCreateRQRedisplayPNR {
        
        N,
        
        Y,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum PNRCreateRQTicketInfoCommissionType {
        
        P,
        
        A,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public enum OwnershipTypeCodeType38 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public enum OwnershipTypeCodeType39 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/CCReportingDataRQ")]
    public enum OwnershipTypeCodeType4 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    public enum OwnershipTypeCodeType40 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FSNViewRS")]
    public enum OwnershipTypeCodeType41 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/MileageRQ")]
    public enum OwnershipTypeCodeType42 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/MileageRS")]
    public enum OwnershipTypeCodeType43 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public enum OwnershipTypeCodeType44 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/NameListRQ")]
    public enum OwnershipTypeCodeType45 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/NameListRS")]
    public enum OwnershipTypeCodeType46 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRCancelRQ")]
    public enum OwnershipTypeCodeType47 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRCancelRS")]
    public enum OwnershipTypeCodeType48 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public enum OwnershipTypeCodeType49 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    public enum OwnershipTypeCodeType5 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum OwnershipTypeCodeType50 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    public enum OwnershipTypeCodeType51 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OwnershipTypeCodeType52 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public enum OwnershipTypeCodeType53 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRDisplayRQ")]
    public enum OwnershipTypeCodeType54 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public enum OwnershipTypeCodeType55 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    public enum OwnershipTypeCodeType56 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    public enum OwnershipTypeCodeType57 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum OwnershipTypeCodeType58 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public enum OwnershipTypeCodeType59 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
    public enum OwnershipTypeCodeType6 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileAddAssociationRS")]
    public enum OwnershipTypeCodeType60 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    public enum OwnershipTypeCodeType61 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileDeleteRS")]
    public enum OwnershipTypeCodeType62 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public enum OwnershipTypeCodeType63 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public enum OwnershipTypeCodeType64 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
    public enum OwnershipTypeCodeType65 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileInsertRS")]
    public enum OwnershipTypeCodeType66 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileListRQ")]
    public enum OwnershipTypeCodeType67 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileListRS")]
    public enum OwnershipTypeCodeType68 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    public enum OwnershipTypeCodeType69 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
    public enum OwnershipTypeCodeType7 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
    public enum OwnershipTypeCodeType70 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
    public enum OwnershipTypeCodeType71 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public enum OwnershipTypeCodeType72 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/QueueRQ")]
    public enum OwnershipTypeCodeType73 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/QueueRS")]
    public enum OwnershipTypeCodeType74 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/RevenueStructureRQ")]
    public enum OwnershipTypeCodeType75 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    public enum OwnershipTypeCodeType76 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/RouteListRQ")]
    public enum OwnershipTypeCodeType77 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/RouteListRS")]
    public enum OwnershipTypeCodeType78 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum OwnershipTypeCodeType79 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public enum OwnershipTypeCodeType8 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum OwnershipTypeCodeType80 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public enum OwnershipTypeCodeType81 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    public enum OwnershipTypeCodeType82 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum OwnershipTypeCodeType83 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum OwnershipTypeCodeType84 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
    public enum OwnershipTypeCodeType85 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum OwnershipTypeCodeType86 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum OwnershipTypeCodeType87 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum OwnershipTypeCodeType88 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
    public enum OwnershipTypeCodeType89 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    public enum OwnershipTypeCodeType9 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public enum OwnershipTypeCodeType90 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketImageRS")]
    public enum OwnershipTypeCodeType91 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    public enum OwnershipTypeCodeType92 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum OwnershipTypeCodeType93 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum OwnershipTypeCodeType94 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum OwnershipTypeCodeType95 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketRefundVoidRQ")]
    public enum OwnershipTypeCodeType96 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum OwnershipTypeCodeType97 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketVoidRQ")]
    public enum OwnershipTypeCodeType98 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum OwnershipTypeCodeType99 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum PNRCreateRQAwards {
        
        Y,
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum PNRCreateRQCustomDataActionType {
        
        Add,
        
        Delete,
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum PNRCreateRQUpdateFareGroups {
        
        Y,
        
        N,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public enum PNRChangeRQChangeAirSegmentIDRefMarriedSegment {
        
        B,
        
        I,
        
        E,
        
        S,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public enum PNRChangeRQChangeStoredPriceEndorsementType {
        
        M,
        
        P,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public enum PNRDeleteRQIgnoreWarnings {
        
        Y,
        
        N,
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public enum PNRDeleteRQUpdateFareGroups {
        
        Y,
        
        N,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum PNRIdentificationEMDInfoCommissionType {
        
        P,
        
        A,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum PNRIdentificationEMDInfoCommissionType1 {
        
        P,
        
        A,
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum PNRIdentificationEMDInfoCommissionType10 {
        
        P,
        
        A,
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public enum PNRIdentificationEMDInfoCommissionType11 {
        
        P,
        
        A,
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum PNRIdentificationEMDInfoCommissionType12 {
        
        P,
        
        A,
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum PNRIdentificationEMDInfoCommissionType13 {
        
        P,
        
        A,
    }
}
