using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public enum ElectronicTicket {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [XmlRootAttribute("ElectronicTicket", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public enum ElectronicTicket1 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRS")]
    [XmlRootAttribute(Namespace="http://eltatra.com/flx/AirAvailabilityRS", IsNullable=false)]
    public enum ElectronicTicketing {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [XmlRootAttribute("ElectronicTicketing", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public enum ElectronicTicketing1 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [XmlRootAttribute("ElectronicTicketing", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public enum ElectronicTicketing10 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [XmlRootAttribute("ElectronicTicketing", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public enum ElectronicTicketing11 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("ElectronicTicketing", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public enum ElectronicTicketing12 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [XmlRootAttribute("ElectronicTicketing", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public enum ElectronicTicketing13 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum EMDImageStatus {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum EMDImageStatus1 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
        // the names below are used by callers in this tree
        Void = 10,
        Cancelled = 11,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum EMDImageStatus10 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum EMDImageStatus11 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum EMDImageStatus12 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum EMDImageStatus2 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum EMDImageStatus3 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public enum EMDImageStatus4 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum EMDImageStatus5 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum EMDImageStatus6 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum EMDImageStatus7 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum EMDImageStatus8 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum EMDImageStatus9 {
        
        /// <remarks/>
        TICKETED,
        
        /// <remarks/>
        ISSUED,
        
        /// <remarks/>
        VOIDED,
        
        /// <remarks/>
        EXCHANGED,
        
        /// <remarks/>
        REFUNDED,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Issued,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Exchanged,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable1 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable10 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable11 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable12 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable13 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable14 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable15 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable16 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable2 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable3 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable4 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable5 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable6 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable7 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable8 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum EMDImageRefundDataTotalRefundTaxesTaxRefundable9 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum EMDImageRefundDataPenaltyPenaltyCommissionType8 {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        P,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum EMDImageRefundDataPenaltyPenaltyCommissionType9 {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        P,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum EMDRefundRQType {
        
        /// <remarks/>
        Full,
        
        /// <remarks/>
        Partial,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum EMDRefundRQRefundDataPenaltyPenaltyCommissionType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        P,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum EMDRefundRSType {
        
        /// <remarks/>
        Full,
        
        /// <remarks/>
        Partial,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum EMDRefundRSRefundDataPenaltyPenaltyCommissionType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        P,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDSysCancelRS")]
    public enum EMDSysCancelRSDocumentDocType {
        
        /// <remarks/>
        TKTT,
        
        /// <remarks/>
        CANX,
        
        /// <remarks/>
        EMDS,
        
        /// <remarks/>
        EMDA,
        
        /// <remarks/>
        TASF,
        
        /// <remarks/>
        MD50,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum EMDInfoCommissionType {
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        A,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum EMDInfoCommissionType1 {
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        A,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable1 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable10 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable11 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable12 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable13 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable14 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable15 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable16 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable17 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable18 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable2 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable3 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable4 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable5 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable6 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable7 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable8 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum EMDInfoEMDTotalTaxTotalTaxRefundable9 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum EMDInfoEMDTotalRefundDataPenaltyPenaltyCommissionType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        P,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum EMDInfoEMDTotalRefundDataPenaltyPenaltyCommissionType1 {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        P,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public enum EMDIssueRQOverrideDupeEMD {
        
        /// <remarks/>
        Y,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public enum EMDIssueRQTravelerServiceElementMethod {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public enum EMDIssueRQServiceMethod {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public enum EMDIssueRQServiceType {
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Surcharge,
        
        /// <remarks/>
        Included,
        
        /// <remarks/>
        [XmlEnumAttribute("Not applicable")]
        Notapplicable,
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public enum EMDIssueRQServiceElementMethod {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
    }
}
