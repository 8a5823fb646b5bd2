namespace SoapWebServices.Telvonia.JallaNex
{
    using System;
    using System.Xml.Serialization;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType105
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType106
    {
        AliasCC,
        AliasCVV,
        CCCode,
        CCNumber,
        ReferenceNumber,
        TokenizedCardNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType107
    {
        Address,
        AddressText,
        City,
        CountryCode,
        OptionalName,
        PostalCode,
        StateCode,
        StreetNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IncludeInSchema=false)]
    public enum ItemsChoiceType108
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IncludeInSchema=false)]
    public enum ItemsChoiceType109
    {
        AliasCC,
        AliasCVV,
        CCCode,
        CCNumber,
        ReferenceNumber,
        TokenizedCardNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CCValidationRS", IncludeInSchema=false)]
    public enum ItemsChoiceType11
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IncludeInSchema=false)]
    public enum ItemsChoiceType110
    {
        Address,
        AddressText,
        City,
        CountryCode,
        OptionalName,
        PostalCode,
        StateCode,
        StreetNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType111
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IncludeInSchema=false)]
    public enum ItemsChoiceType112
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IncludeInSchema=false)]
    public enum ItemsChoiceType113
    {
        AliasCC,
        AliasCVV,
        CCCode,
        CCNumber,
        ReferenceNumber,
        TokenizedCardNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IncludeInSchema=false)]
    public enum ItemsChoiceType114
    {
        Address,
        AddressText,
        City,
        CountryCode,
        OptionalName,
        PostalCode,
        StateCode,
        StreetNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IncludeInSchema=false)]
    public enum ItemsChoiceType115
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IncludeInSchema=false)]
    public enum ItemsChoiceType116
    {
        AliasCC,
        AliasCVV,
        CCCode,
        CCNumber,
        ReferenceNumber,
        TokenizedCardNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IncludeInSchema=false)]
    public enum ItemsChoiceType117
    {
        Address,
        AddressText,
        City,
        CountryCode,
        OptionalName,
        PostalCode,
        StateCode,
        StreetNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType118
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType119
    {
        AliasCC,
        AliasCVV,
        CCCode,
        CCNumber,
        ReferenceNumber,
        TokenizedCardNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CheckInRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType12
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType120
    {
        Address,
        AddressText,
        City,
        CountryCode,
        OptionalName,
        PostalCode,
        StateCode,
        StreetNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketExchangeRS", IncludeInSchema=false)]
    public enum ItemsChoiceType121
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketImageRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType122
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketImageRS", IncludeInSchema=false)]
    public enum ItemsChoiceType123
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketImageRS", IncludeInSchema=false)]
    public enum ItemsChoiceType124
    {
        AliasCC,
        AliasCVV,
        CCCode,
        CCNumber,
        ReferenceNumber,
        TokenizedCardNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketImageRS", IncludeInSchema=false)]
    public enum ItemsChoiceType125
    {
        Address,
        AddressText,
        City,
        CountryCode,
        OptionalName,
        PostalCode,
        StateCode,
        StreetNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketIssueRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType126
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketIssueRS", IncludeInSchema=false)]
    public enum ItemsChoiceType127
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketIssueRS", IncludeInSchema=false)]
    public enum ItemsChoiceType128
    {
        AliasCC,
        AliasCVV,
        CCCode,
        CCNumber,
        ReferenceNumber,
        TokenizedCardNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketIssueRS", IncludeInSchema=false)]
    public enum ItemsChoiceType129
    {
        Address,
        AddressText,
        City,
        CountryCode,
        OptionalName,
        PostalCode,
        StateCode,
        StreetNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType13
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType130
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType131
    {
        AliasCC,
        AliasCVV,
        CCCode,
        CCNumber,
        ReferenceNumber,
        TokenizedCardNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType132
    {
        Address,
        AddressText,
        City,
        CountryCode,
        OptionalName,
        PostalCode,
        StateCode,
        StreetNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundRS", IncludeInSchema=false)]
    public enum ItemsChoiceType133
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundRS", IncludeInSchema=false)]
    public enum ItemsChoiceType134
    {
        AliasCC,
        AliasCVV,
        CCCode,
        CCNumber,
        ReferenceNumber,
        TokenizedCardNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundRS", IncludeInSchema=false)]
    public enum ItemsChoiceType135
    {
        Address,
        AddressText,
        City,
        CountryCode,
        OptionalName,
        PostalCode,
        StateCode,
        StreetNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundVoidRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType136
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IncludeInSchema=false)]
    public enum ItemsChoiceType137
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IncludeInSchema=false)]
    public enum ItemsChoiceType138
    {
        AliasCC,
        AliasCVV,
        CCCode,
        CCNumber,
        ReferenceNumber,
        TokenizedCardNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IncludeInSchema=false)]
    public enum ItemsChoiceType139
    {
        Address,
        AddressText,
        City,
        CountryCode,
        OptionalName,
        PostalCode,
        StateCode,
        StreetNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CorporateCodeInfoRS", IncludeInSchema=false)]
    public enum ItemsChoiceType14
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketVoidRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType140
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketVoidRS", IncludeInSchema=false)]
    public enum ItemsChoiceType141
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketVoidRS", IncludeInSchema=false)]
    public enum ItemsChoiceType142
    {
        AliasCC,
        AliasCVV,
        CCCode,
        CCNumber,
        ReferenceNumber,
        TokenizedCardNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketVoidRS", IncludeInSchema=false)]
    public enum ItemsChoiceType143
    {
        Address,
        AddressText,
        City,
        CountryCode,
        OptionalName,
        PostalCode,
        StateCode,
        StreetNumber,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType144
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IncludeInSchema=false)]
    public enum ItemsChoiceType145
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType146
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType147
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirAvailabilityRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType148
    {
        DirectAccess,
        JourneyControlData,
        MoreFlightsToken,
        NbrOfAlternates,
        NumberInParty,
        OriginDestination,
        QualifierGroup,
        Qualifiers,
        SaleInfo,
        SpecialAvailability,
        TravelerIDs,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirAvailabilityRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType149
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType15
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirAvailabilityRS", IncludeInSchema=false)]
    public enum ItemsChoiceType150
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/BoardingPassRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType151
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/BoardingPassRS", IncludeInSchema=false)]
    public enum ItemsChoiceType152
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CCReportingDataRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType153
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CCReportingDataRS", IncludeInSchema=false)]
    public enum ItemsChoiceType154
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType155
    {
        CardholderFirstName,
        CardholderFullName,
        CardholderLastName,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType156
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS", IncludeInSchema=false)]
    public enum ItemsChoiceType157
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CCValidationRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType158
    {
        CardholderFirstName,
        CardholderFullName,
        CardholderLastName,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CCValidationRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType159
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CurrencyConversionRS", IncludeInSchema=false)]
    public enum ItemsChoiceType16
    {
        Account,
        Certificate,
        Contract,
        Discount,
        PromoCode,
        TourCode,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CCValidationRS", IncludeInSchema=false)]
    public enum ItemsChoiceType160
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CheckInRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType161
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType162
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CorporateCodeInfoRS", IncludeInSchema=false)]
    public enum ItemsChoiceType163
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType164
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/CurrencyConversionRS", IncludeInSchema=false)]
    public enum ItemsChoiceType165
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/DocumentListRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType166
    {
        Date,
        Time,
        TimeStamp,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/DocumentListRS", IncludeInSchema=false)]
    public enum ItemsChoiceType167
    {
        Date,
        Time,
        TimeStamp,
    }
}
