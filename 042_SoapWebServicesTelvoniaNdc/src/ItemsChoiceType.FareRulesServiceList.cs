namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", IncludeInSchema=false)]
    public enum ItemsChoiceType156 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", IncludeInSchema=false)]
    public enum ItemsChoiceType157 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", IncludeInSchema=false)]
    public enum ItemsChoiceType158 {
        
        Countries,
        
        Entities,
        
        Tax,
        
        Territories,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", IncludeInSchema=false)]
    public enum ItemsChoiceType159 {
        
        Keywords,
        
        SeatPitchLow,
        
        SeatWidthLow,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IncludeInSchema=false)]
    public enum ItemsChoiceType16 {
        
        MaximumQuantity,
        
        MinimumQuantity,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", IncludeInSchema=false)]
    public enum ItemsChoiceType160 {
        
        MaximumQuantity,
        
        MinimumQuantity,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", IncludeInSchema=false)]
    public enum ItemsChoiceType161 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", IncludeInSchema=false)]
    public enum ItemsChoiceType162 {
        
        Maximum,
        
        Minimum,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", IncludeInSchema=false)]
    public enum ItemsChoiceType163 {
        
        DirectionalIndicator,
        
        OfferDestinationPoint,
        
        OfferOriginPoint,
        
        TravelWithin,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IncludeInSchema=false)]
    public enum ItemsChoiceType164 {
        
        ActualSize,
        
        ColumnEquivalent,
        
        RowEquivalent,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IncludeInSchema=false)]
    public enum ItemsChoiceType17 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IncludeInSchema=false)]
    public enum ItemsChoiceType18 {
        
        Maximum,
        
        Minimum,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IncludeInSchema=false)]
    public enum ItemsChoiceType19 {
        
        DirectionalIndicator,
        
        OfferDestinationPoint,
        
        OfferOriginPoint,
        
        TravelWithin,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        
        CancellationPolicy,
        
        ChangePolicy,
        
        References,
        
        application,
        
        assessment,
        
        bag_limits,
        
        categories,
        
        code,
        
        commercial_name,
        
        cta_text,
        
        cta_url,
        
        description,
        
        fees,
        
        group_code,
        
        headline,
        
        id,
        
        large_icon_url,
        
        small_icon_url,
        
        sub_group_code,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType20 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType21 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType22 {
        
        Countries,
        
        Entities,
        
        Tax,
        
        Territories,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType23 {
        
        Keywords,
        
        SeatPitchLow,
        
        SeatWidthLow,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType24 {
        
        MaximumQuantity,
        
        MinimumQuantity,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType25 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType26 {
        
        Maximum,
        
        Minimum,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType27 {
        
        DirectionalIndicator,
        
        OfferDestinationPoint,
        
        OfferOriginPoint,
        
        TravelWithin,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemsChoiceType28 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemsChoiceType29 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
        OfferItemID,
        
        OrderItemID,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemsChoiceType30 {
        
        Countries,
        
        Entities,
        
        Tax,
        
        Territories,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemsChoiceType31 {
        
        Keywords,
        
        SeatPitchLow,
        
        SeatWidthLow,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemsChoiceType32 {
        
        MaximumQuantity,
        
        MinimumQuantity,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemsChoiceType33 {
        
        AllFlightInd,
        
        AllOriginDestinationInd,
        
        AllSegmentInd,
        
        OriginDestinationReferences,
        
        SegmentReferences,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemsChoiceType34 {
        
        Maximum,
        
        Minimum,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemsChoiceType35 {
        
        DirectionalIndicator,
        
        OfferDestinationPoint,
        
        OfferOriginPoint,
        
        TravelWithin,
    }
}
