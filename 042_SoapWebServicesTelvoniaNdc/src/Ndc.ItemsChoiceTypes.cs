namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", IncludeInSchema=false)]
    public enum ItemsChoiceType116 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:AliasCVV")]
        AliasCVV,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Amex")]
        Amex,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:BaggageAllowance")]
        BaggageAllowance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CCApprovalCode")]
        CCApprovalCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ClassOfService")]
        ClassOfService,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Combinability")]
        Combinability,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CompanyIndex")]
        CompanyIndex,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CurrencyCode")]
        CurrencyCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CustomParams")]
        CustomParams,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Diagnostics")]
        Diagnostics,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DiscountDesignator")]
        DiscountDesignator,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPenalty")]
        DisplayFareComponentPenalty,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPrice")]
        DisplayFareComponentPrice,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareCodePriceIndicator")]
        FareCodePriceIndicator,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareRefKey")]
        FareRefKey,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FeeGroup")]
        FeeGroup,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FullCalendarOffer")]
        FullCalendarOffer,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IATA_EasyPay")]
        IATA_EasyPay,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IndividualIDs")]
        IndividualIDs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:LoyaltyAccrual")]
        LoyaltyAccrual,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:MediaChannel")]
        MediaChannel,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:NumberOfSegments")]
        NumberOfSegments,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OnTimePerformance")]
        OnTimePerformance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OrderCommission")]
        OrderCommission,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OriginalPriceCalendar")]
        OriginalPriceCalendar,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OtherServiceInformation")]
        OtherServiceInformation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:PaymentPlanInfo")]
        PaymentPlanInfo,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:RUC")]
        RUC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Redemption")]
        Redemption,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceKey")]
        ReferenceKey,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceNumber")]
        ReferenceNumber,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReshopDifferential")]
        ReshopDifferential,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SellerFollowUpAction")]
        SellerFollowUpAction,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SpecialServiceRequest")]
        SpecialServiceRequest,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TIVA")]
        TIVA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TicketingDateTime")]
        TicketingDateTime,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TourCode")]
        TourCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TrackID")]
        TrackID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UATPReportingData")]
        UATPReportingData,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UserInput")]
        UserInput,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:VoucherPin")]
        VoucherPin,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Vouchers")]
        Vouchers,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:WaiverCode")]
        WaiverCode,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", IncludeInSchema=false)]
    public enum ItemsChoiceType117 {
        
        /// <remarks/>
        AllFlightInd,
        
        /// <remarks/>
        AllOriginDestinationInd,
        
        /// <remarks/>
        AllSegmentInd,
        
        /// <remarks/>
        OriginDestinationReferences,
        
        /// <remarks/>
        SegmentReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", IncludeInSchema=false)]
    public enum ItemsChoiceType118 {
        
        /// <remarks/>
        Countries,
        
        /// <remarks/>
        Entities,
        
        /// <remarks/>
        Tax,

        /// <remarks/>
        Territories,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", IncludeInSchema=false)]
    public enum ItemsChoiceType119 {
        
        /// <remarks/>
        Keywords,
        
        /// <remarks/>
        SeatPitchLow,

        /// <remarks/>
        SeatWidthLow,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IncludeInSchema=false)]
    public enum ItemsChoiceType12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:AliasCVV")]
        AliasCVV,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Amex")]
        Amex,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:BaggageAllowance")]
        BaggageAllowance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CCApprovalCode")]
        CCApprovalCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ClassOfService")]
        ClassOfService,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Combinability")]
        Combinability,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CompanyIndex")]
        CompanyIndex,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CurrencyCode")]
        CurrencyCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CustomParams")]
        CustomParams,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Diagnostics")]
        Diagnostics,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DiscountDesignator")]
        DiscountDesignator,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPenalty")]
        DisplayFareComponentPenalty,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPrice")]
        DisplayFareComponentPrice,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareCodePriceIndicator")]
        FareCodePriceIndicator,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareRefKey")]
        FareRefKey,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FeeGroup")]
        FeeGroup,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FullCalendarOffer")]
        FullCalendarOffer,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IATA_EasyPay")]
        IATA_EasyPay,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IndividualIDs")]
        IndividualIDs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:LoyaltyAccrual")]
        LoyaltyAccrual,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:MediaChannel")]
        MediaChannel,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:NumberOfSegments")]
        NumberOfSegments,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OnTimePerformance")]
        OnTimePerformance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OrderCommission")]
        OrderCommission,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OriginalPriceCalendar")]
        OriginalPriceCalendar,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OtherServiceInformation")]
        OtherServiceInformation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:PaymentPlanInfo")]
        PaymentPlanInfo,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:RUC")]
        RUC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Redemption")]
        Redemption,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceKey")]
        ReferenceKey,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceNumber")]
        ReferenceNumber,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReshopDifferential")]
        ReshopDifferential,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SellerFollowUpAction")]
        SellerFollowUpAction,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SpecialServiceRequest")]
        SpecialServiceRequest,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TIVA")]
        TIVA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TicketingDateTime")]
        TicketingDateTime,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TourCode")]
        TourCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TrackID")]
        TrackID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UATPReportingData")]
        UATPReportingData,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UserInput")]
        UserInput,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:VoucherPin")]
        VoucherPin,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Vouchers")]
        Vouchers,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:WaiverCode")]
        WaiverCode,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", IncludeInSchema=false)]
    public enum ItemsChoiceType120 {
        
        /// <remarks/>
        MaximumQuantity,
        
        /// <remarks/>
        MinimumQuantity,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", IncludeInSchema=false)]
    public enum ItemsChoiceType121 {
        
        /// <remarks/>
        AllFlightInd,
        
        /// <remarks/>
        AllOriginDestinationInd,
        
        /// <remarks/>
        AllSegmentInd,
        
        /// <remarks/>
        OriginDestinationReferences,
        
        /// <remarks/>
        SegmentReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", IncludeInSchema=false)]
    public enum ItemsChoiceType122 {
        
        /// <remarks/>
        Maximum,

        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", IncludeInSchema=false)]
    public enum ItemsChoiceType123 {
        
        /// <remarks/>
        DirectionalIndicator,
        
        /// <remarks/>
        OfferDestinationPoint,
        
        /// <remarks/>
        OfferOriginPoint,

        /// <remarks/>
        TravelWithin,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType124 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:AliasCVV")]
        AliasCVV,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Amex")]
        Amex,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:BaggageAllowance")]
        BaggageAllowance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CCApprovalCode")]
        CCApprovalCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ClassOfService")]
        ClassOfService,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Combinability")]
        Combinability,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CompanyIndex")]
        CompanyIndex,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CurrencyCode")]
        CurrencyCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CustomParams")]
        CustomParams,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Diagnostics")]
        Diagnostics,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DiscountDesignator")]
        DiscountDesignator,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPenalty")]
        DisplayFareComponentPenalty,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPrice")]
        DisplayFareComponentPrice,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareCodePriceIndicator")]
        FareCodePriceIndicator,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareRefKey")]
        FareRefKey,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FeeGroup")]
        FeeGroup,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FullCalendarOffer")]
        FullCalendarOffer,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IATA_EasyPay")]
        IATA_EasyPay,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IndividualIDs")]
        IndividualIDs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:LoyaltyAccrual")]
        LoyaltyAccrual,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:MediaChannel")]
        MediaChannel,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:NumberOfSegments")]
        NumberOfSegments,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OnTimePerformance")]
        OnTimePerformance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OrderCommission")]
        OrderCommission,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OriginalPriceCalendar")]
        OriginalPriceCalendar,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OtherServiceInformation")]
        OtherServiceInformation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:PaymentPlanInfo")]
        PaymentPlanInfo,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:RUC")]
        RUC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Redemption")]
        Redemption,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceKey")]
        ReferenceKey,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceNumber")]
        ReferenceNumber,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReshopDifferential")]
        ReshopDifferential,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SellerFollowUpAction")]
        SellerFollowUpAction,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SpecialServiceRequest")]
        SpecialServiceRequest,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TIVA")]
        TIVA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TicketingDateTime")]
        TicketingDateTime,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TourCode")]
        TourCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TrackID")]
        TrackID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UATPReportingData")]
        UATPReportingData,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UserInput")]
        UserInput,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:VoucherPin")]
        VoucherPin,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Vouchers")]
        Vouchers,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:WaiverCode")]
        WaiverCode,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType125 {
        
        /// <remarks/>
        AllFlightInd,
        
        /// <remarks/>
        AllOriginDestinationInd,
        
        /// <remarks/>
        AllSegmentInd,
        
        /// <remarks/>
        OriginDestinationReferences,
        
        /// <remarks/>
        SegmentReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType126 {
        
        /// <remarks/>
        Countries,
        
        /// <remarks/>
        Entities,
        
        /// <remarks/>
        Tax,

        /// <remarks/>
        Territories,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType127 {
        
        /// <remarks/>
        Keywords,
        
        /// <remarks/>
        SeatPitchLow,

        /// <remarks/>
        SeatWidthLow,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType128 {
        
        /// <remarks/>
        MaximumQuantity,
        
        /// <remarks/>
        MinimumQuantity,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType129 {
        
        /// <remarks/>
        AllFlightInd,
        
        /// <remarks/>
        AllOriginDestinationInd,
        
        /// <remarks/>
        AllSegmentInd,
        
        /// <remarks/>
        OriginDestinationReferences,
        
        /// <remarks/>
        SegmentReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IncludeInSchema=false)]
    public enum ItemsChoiceType13 {
        
        /// <remarks/>
        AllFlightInd,
        
        /// <remarks/>
        AllOriginDestinationInd,
        
        /// <remarks/>
        AllSegmentInd,
        
        /// <remarks/>
        OriginDestinationReferences,
        
        /// <remarks/>
        SegmentReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType130 {
        
        /// <remarks/>
        Maximum,

        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType131 {
        
        /// <remarks/>
        DirectionalIndicator,
        
        /// <remarks/>
        OfferDestinationPoint,
        
        /// <remarks/>
        OfferOriginPoint,

        /// <remarks/>
        TravelWithin,
    }
}
#pragma warning restore 1591
