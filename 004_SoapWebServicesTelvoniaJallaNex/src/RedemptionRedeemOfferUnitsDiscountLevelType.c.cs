namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType1 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType40 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNViewRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType41 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType42 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType43 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType44 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType45 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType46 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCancelRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType47 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCancelRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType48 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType49 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType5 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType50 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType51 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType52 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType53 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDisplayRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType54 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType55 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType56 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType57 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType58 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType59 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType6 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType60 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType61 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType62 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType63 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType64 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType65 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType66 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileListRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType67 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileListRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType68 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType69 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType7 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType70 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType71 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType72 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType73 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType74 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType75 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType76 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RouteListRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType77 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RouteListRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType78 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType79 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType8 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType80 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType81 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType82 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType83 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType84 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType85 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType86 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType87 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType88 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType89 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType9 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType90 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType91 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType92 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType93 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType94 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType95 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType96 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType97 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType98 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType99 {
        A,
        P,
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRQ")]
    public enum RedemptionRedeemOfferUnitsDiscountLevelType4 {
        A,
        P,
    }
}
