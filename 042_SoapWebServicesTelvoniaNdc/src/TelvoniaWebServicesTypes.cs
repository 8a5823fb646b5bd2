namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum ItemsChoiceType76
    {

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:AliasCVV")]
        AliasCVV,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Amex")]
        Amex,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:BaggageAllowance")]
        BaggageAllowance,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CCApprovalCode")]
        CCApprovalCode,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ClassOfService")]
        ClassOfService,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Combinability")]
        Combinability,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CompanyIndex")]
        CompanyIndex,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CurrencyCode")]
        CurrencyCode,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CustomParams")]
        CustomParams,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Diagnostics")]
        Diagnostics,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DiscountDesignator")]
        DiscountDesignator,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPenalty")]
        DisplayFareComponentPenalty,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPrice")]
        DisplayFareComponentPrice,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareCodePriceIndicator")]
        FareCodePriceIndicator,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareRefKey")]
        FareRefKey,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FeeGroup")]
        FeeGroup,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FullCalendarOffer")]
        FullCalendarOffer,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IATA_EasyPay")]
        IATA_EasyPay,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IndividualIDs")]
        IndividualIDs,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:LoyaltyAccrual")]
        LoyaltyAccrual,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:MediaChannel")]
        MediaChannel,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:NumberOfSegments")]
        NumberOfSegments,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OnTimePerformance")]
        OnTimePerformance,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OrderCommission")]
        OrderCommission,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OriginalPriceCalendar")]
        OriginalPriceCalendar,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OtherServiceInformation")]
        OtherServiceInformation,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:PaymentPlanInfo")]
        PaymentPlanInfo,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:RUC")]
        RUC,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Redemption")]
        Redemption,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceKey")]
        ReferenceKey,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceNumber")]
        ReferenceNumber,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReshopDifferential")]
        ReshopDifferential,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SellerFollowUpAction")]
        SellerFollowUpAction,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SpecialServiceRequest")]
        SpecialServiceRequest,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TIVA")]
        TIVA,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TicketingDateTime")]
        TicketingDateTime,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TourCode")]
        TourCode,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TrackID")]
        TrackID,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UATPReportingData")]
        UATPReportingData,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UserInput")]
        UserInput,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:VoucherPin")]
        VoucherPin,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Vouchers")]
        Vouchers,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:WaiverCode")]
        WaiverCode,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum ItemsChoiceType77
    {

        AllFlightInd,

        AllOriginDestinationInd,

        AllSegmentInd,

        OriginDestinationReferences,

        SegmentReferences,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum ItemsChoiceType78
    {

        Countries,

        Entities,

        Tax,

        Territories,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum ItemsChoiceType79
    {

        Keywords,

        SeatPitchLow,

        SeatWidthLow,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public enum ItemsChoiceType8
    {

        MaximumQuantity,

        MinimumQuantity,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum ItemsChoiceType80
    {

        MaximumQuantity,

        MinimumQuantity,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum ItemsChoiceType81
    {

        AllFlightInd,

        AllOriginDestinationInd,

        AllSegmentInd,

        OriginDestinationReferences,

        SegmentReferences,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum ItemsChoiceType82
    {

        Maximum,

        Minimum,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum ItemsChoiceType83
    {

        DirectionalIndicator,

        OfferDestinationPoint,

        OfferOriginPoint,

        TravelWithin,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum ItemsChoiceType84
    {

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:AliasCVV")]
        AliasCVV,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Amex")]
        Amex,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:BaggageAllowance")]
        BaggageAllowance,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CCApprovalCode")]
        CCApprovalCode,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ClassOfService")]
        ClassOfService,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Combinability")]
        Combinability,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CompanyIndex")]
        CompanyIndex,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CurrencyCode")]
        CurrencyCode,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CustomParams")]
        CustomParams,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Diagnostics")]
        Diagnostics,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DiscountDesignator")]
        DiscountDesignator,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPenalty")]
        DisplayFareComponentPenalty,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPrice")]
        DisplayFareComponentPrice,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareCodePriceIndicator")]
        FareCodePriceIndicator,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareRefKey")]
        FareRefKey,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FeeGroup")]
        FeeGroup,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FullCalendarOffer")]
        FullCalendarOffer,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IATA_EasyPay")]
        IATA_EasyPay,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IndividualIDs")]
        IndividualIDs,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:LoyaltyAccrual")]
        LoyaltyAccrual,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:MediaChannel")]
        MediaChannel,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:NumberOfSegments")]
        NumberOfSegments,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OnTimePerformance")]
        OnTimePerformance,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OrderCommission")]
        OrderCommission,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OriginalPriceCalendar")]
        OriginalPriceCalendar,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OtherServiceInformation")]
        OtherServiceInformation,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:PaymentPlanInfo")]
        PaymentPlanInfo,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:RUC")]
        RUC,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Redemption")]
        Redemption,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceKey")]
        ReferenceKey,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceNumber")]
        ReferenceNumber,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReshopDifferential")]
        ReshopDifferential,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SellerFollowUpAction")]
        SellerFollowUpAction,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SpecialServiceRequest")]
        SpecialServiceRequest,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TIVA")]
        TIVA,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TicketingDateTime")]
        TicketingDateTime,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TourCode")]
        TourCode,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TrackID")]
        TrackID,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UATPReportingData")]
        UATPReportingData,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UserInput")]
        UserInput,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:VoucherPin")]
        VoucherPin,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Vouchers")]
        Vouchers,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:WaiverCode")]
        WaiverCode,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum ItemsChoiceType85
    {

        AllFlightInd,

        AllOriginDestinationInd,

        AllSegmentInd,

        OriginDestinationReferences,

        SegmentReferences,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum ItemsChoiceType86
    {

        Countries,

        Entities,

        Tax,

        Territories,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum ItemsChoiceType87
    {

        Keywords,

        SeatPitchLow,

        SeatWidthLow,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum ItemsChoiceType88
    {

        MaximumQuantity,

        MinimumQuantity,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum ItemsChoiceType89
    {

        AllFlightInd,

        AllOriginDestinationInd,

        AllSegmentInd,

        OriginDestinationReferences,

        SegmentReferences,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public enum ItemsChoiceType9
    {

        AllFlightInd,

        AllOriginDestinationInd,

        AllSegmentInd,

        OriginDestinationReferences,

        SegmentReferences,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum ItemsChoiceType90
    {

        Maximum,

        Minimum,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum ItemsChoiceType91
    {

        DirectionalIndicator,

        OfferDestinationPoint,

        OfferOriginPoint,

        TravelWithin,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum ItemsChoiceType92
    {

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:AliasCVV")]
        AliasCVV,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Amex")]
        Amex,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:BaggageAllowance")]
        BaggageAllowance,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CCApprovalCode")]
        CCApprovalCode,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ClassOfService")]
        ClassOfService,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Combinability")]
        Combinability,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CompanyIndex")]
        CompanyIndex,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CurrencyCode")]
        CurrencyCode,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CustomParams")]
        CustomParams,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Diagnostics")]
        Diagnostics,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DiscountDesignator")]
        DiscountDesignator,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPenalty")]
        DisplayFareComponentPenalty,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPrice")]
        DisplayFareComponentPrice,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareCodePriceIndicator")]
        FareCodePriceIndicator,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareRefKey")]
        FareRefKey,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FeeGroup")]
        FeeGroup,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FullCalendarOffer")]
        FullCalendarOffer,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IATA_EasyPay")]
        IATA_EasyPay,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IndividualIDs")]
        IndividualIDs,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:LoyaltyAccrual")]
        LoyaltyAccrual,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:MediaChannel")]
        MediaChannel,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:NumberOfSegments")]
        NumberOfSegments,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OnTimePerformance")]
        OnTimePerformance,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OrderCommission")]
        OrderCommission,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OriginalPriceCalendar")]
        OriginalPriceCalendar,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OtherServiceInformation")]
        OtherServiceInformation,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:PaymentPlanInfo")]
        PaymentPlanInfo,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:RUC")]
        RUC,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Redemption")]
        Redemption,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceKey")]
        ReferenceKey,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceNumber")]
        ReferenceNumber,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReshopDifferential")]
        ReshopDifferential,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SellerFollowUpAction")]
        SellerFollowUpAction,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SpecialServiceRequest")]
        SpecialServiceRequest,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TIVA")]
        TIVA,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TicketingDateTime")]
        TicketingDateTime,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TourCode")]
        TourCode,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TrackID")]
        TrackID,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UATPReportingData")]
        UATPReportingData,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UserInput")]
        UserInput,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:VoucherPin")]
        VoucherPin,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Vouchers")]
        Vouchers,

        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:WaiverCode")]
        WaiverCode,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum ItemsChoiceType93
    {

        AllFlightInd,

        AllOriginDestinationInd,

        AllSegmentInd,

        OriginDestinationReferences,

        SegmentReferences,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum ItemsChoiceType94
    {

        Countries,

        Entities,

        Tax,

        Territories,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum ItemsChoiceType95
    {

        Keywords,

        SeatPitchLow,

        SeatWidthLow,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum ItemsChoiceType96
    {

        MaximumQuantity,

        MinimumQuantity,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum ItemsChoiceType97
    {

        AllFlightInd,

        AllOriginDestinationInd,

        AllSegmentInd,

        OriginDestinationReferences,

        SegmentReferences,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum ItemsChoiceType98
    {

        Maximum,

        Minimum,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum ItemsChoiceType99
    {

        DirectionalIndicator,

        OfferDestinationPoint,

        OfferOriginPoint,

        TravelWithin,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
    public enum Meals
    {

        B,

        K,

        V,

        L,

        D,

        S,

        O,

        H,

        M,

        R,

        C,

        F,

        P,

        Y,

        G,

        N,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public enum MeasurementTypeListType
    {

        Imperial,

        Metric,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasurementTypeListType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public enum MeasurementTypeListType1
    {

        Imperial,

        Metric,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum MeasurementTypeListType10
    {

        Imperial,

        Metric,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum MeasurementTypeListType11
    {

        Imperial,

        Metric,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    public enum MeasurementTypeListType12
    {

        Imperial,

        Metric,
    }
}
