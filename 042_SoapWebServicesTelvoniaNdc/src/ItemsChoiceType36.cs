namespace SoapWebServices.Telvonia.Ndc {
    using Sys = System;
    
    
    /// <remarks/>
    [Sys.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Sys.SerializableAttribute()]
    [Sys.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OfferPriceRQ", IncludeInSchema = false)]
    public enum ItemsChoiceType36 {
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:AliasCVV")]
        AliasCVV,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Amex")]
        Amex,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:BaggageAllowance")]
        BaggageAllowance,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CCApprovalCode")]
        CCApprovalCode,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ClassOfService")]
        ClassOfService,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Combinability")]
        Combinability,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CompanyIndex")]
        CompanyIndex,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CurrencyCode")]
        CurrencyCode,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CustomParams")]
        CustomParams,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Diagnostics")]
        Diagnostics,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DiscountDesignator")]
        DiscountDesignator,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPenalty")]
        DisplayFareComponentPenalty,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPrice")]
        DisplayFareComponentPrice,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareCodePriceIndicator")]
        FareCodePriceIndicator,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareRefKey")]
        FareRefKey,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FeeGroup")]
        FeeGroup,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FullCalendarOffer")]
        FullCalendarOffer,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IATA_EasyPay")]
        IATA_EasyPay,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:IndividualIDs")]
        IndividualIDs,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:LoyaltyAccrual")]
        LoyaltyAccrual,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:MediaChannel")]
        MediaChannel,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:NumberOfSegments")]
        NumberOfSegments,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OnTimePerformance")]
        OnTimePerformance,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OrderCommission")]
        OrderCommission,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OriginalPriceCalendar")]
        OriginalPriceCalendar,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OtherServiceInformation")]
        OtherServiceInformation,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:PaymentPlanInfo")]
        PaymentPlanInfo,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:RUC")]
        RUC,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Redemption")]
        Redemption,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceKey")]
        ReferenceKey,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceNumber")]
        ReferenceNumber,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReshopDifferential")]
        ReshopDifferential,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SellerFollowUpAction")]
        SellerFollowUpAction,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SpecialServiceRequest")]
        SpecialServiceRequest,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TIVA")]
        TIVA,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TicketingDateTime")]
        TicketingDateTime,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TourCode")]
        TourCode,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TrackID")]
        TrackID,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UATPReportingData")]
        UATPReportingData,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UserInput")]
        UserInput,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:VoucherPin")]
        VoucherPin,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Vouchers")]
        Vouchers,
        
        /// <remarks/>
        [Sys.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:WaiverCode")]
        WaiverCode,
    }
}
