using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/MIRDownloadRS", IncludeInSchema = false)]
    public enum ItemsChoiceType60
    {
        [XmlEnum(":AddressText")]
        AddressText,
        [XmlEnum(":OptionalName")]
        OptionalName,
        [XmlEnum(":StreetNumber")]
        StreetNumber,
        Address,
        City,
        CountryCode,
        PostalCode,
        StateCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/NameListRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType61
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/NameListRS", IncludeInSchema = false)]
    public enum ItemsChoiceType62
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRCancelRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType63
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRCancelRS", IncludeInSchema = false)]
    public enum ItemsChoiceType64
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRChangeRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType65
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRViewRS", IncludeInSchema = false)]
    public enum ItemsChoiceType66
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRClaimRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType67
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRCreateRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType68
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRDeleteRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType69
    {
        [XmlEnum(":Account")]
        Account,
        [XmlEnum(":Certificate")]
        Certificate,
        [XmlEnum(":Contract")]
        Contract,
        [XmlEnum(":Discount")]
        Discount,
        [XmlEnum(":PromoCode")]
        PromoCode,
        [XmlEnum(":TourCode")]
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRS", IncludeInSchema = false)]
    public enum ItemsChoiceType7
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRDisplayRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType70
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRRebookRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType71
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRRetrieveRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType72
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRSplitRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType73
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/PNRSplitRS", IncludeInSchema = false)]
    public enum ItemsChoiceType74
    {
        [XmlEnum(":Account")]
        Account,
        [XmlEnum(":Certificate")]
        Certificate,
        [XmlEnum(":Contract")]
        Contract,
        [XmlEnum(":Discount")]
        Discount,
        [XmlEnum(":PromoCode")]
        PromoCode,
        [XmlEnum(":TourCode")]
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileAddAssociationRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType75
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileAddAssociationRS", IncludeInSchema = false)]
    public enum ItemsChoiceType76
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileDeleteRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType77
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileDeleteRS", IncludeInSchema = false)]
    public enum ItemsChoiceType78
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType79
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/CCReverseAuthorizationRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType8
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS", IncludeInSchema = false)]
    public enum ItemsChoiceType80
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType81
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileInsertRS", IncludeInSchema = false)]
    public enum ItemsChoiceType82
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileListRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType83
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileListRS", IncludeInSchema = false)]
    public enum ItemsChoiceType84
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType85
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileReplaceRS", IncludeInSchema = false)]
    public enum ItemsChoiceType86
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileRetrieveRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType87
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ProfileViewRS", IncludeInSchema = false)]
    public enum ItemsChoiceType88
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/QueueRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType89
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/CCReverseAuthorizationRS", IncludeInSchema = false)]
    public enum ItemsChoiceType9
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/QueueRS", IncludeInSchema = false)]
    public enum ItemsChoiceType90
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/RevenueStructureRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType91
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/RevenueStructureRS", IncludeInSchema = false)]
    public enum ItemsChoiceType92
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/RouteListRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType93
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/RouteListRS", IncludeInSchema = false)]
    public enum ItemsChoiceType94
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType95
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IncludeInSchema = false)]
    public enum ItemsChoiceType96
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServiceListRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType97
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServiceListRS", IncludeInSchema = false)]
    public enum ItemsChoiceType98
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType99
    {
        ActualSize,
        ColumnEquivalent,
        RowEquivalent,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
    public enum ItineraryTicketCouponCouponStatus
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public enum ItineraryTicketCouponCouponStatus1
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketImageRS")]
    public enum ItineraryTicketCouponCouponStatus10
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public enum ItineraryTicketCouponCouponStatus11
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
    public enum ItineraryTicketCouponCouponStatus12
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
    public enum ItineraryTicketCouponCouponStatus13
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum ItineraryTicketCouponCouponStatus14
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketVoidRS")]
    public enum ItineraryTicketCouponCouponStatus15
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
    public enum ItineraryTicketCouponCouponStatus2
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    public enum ItineraryTicketCouponCouponStatus3
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDVoidRS")]
    public enum ItineraryTicketCouponCouponStatus4
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
    public enum ItineraryTicketCouponCouponStatus5
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum ItineraryTicketCouponCouponStatus6
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum ItineraryTicketCouponCouponStatus7
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum ItineraryTicketCouponCouponStatus8
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketExchangeRQ")]
    public enum ItineraryTicketCouponCouponStatus9
    {
        A,
        C,
        E,
        F,
        G,
        I,
        L,
        N,
        O,
        P,
        R,
        S,
        T,
        U,
        V,
        X,
        Z,
        CLO,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
    public enum ItineraryTicketCouponFlightMarriedSegment
    {
        B,
        I,
        E,
        S,
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public enum ItineraryTicketCouponFlightMarriedSegment1
    {
        B,
        I,
        E,
        S,
    }
}
