using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public enum ItemsChoiceType52 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public enum ItemsChoiceType53 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public enum ItemsChoiceType54 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public enum ItemsChoiceType55 {
        
        /// <remarks/>
        Keywords,
        
        /// <remarks/>
        SeatPitchLow,
        
        /// <remarks/>
        SeatWidthLow,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public enum ItemsChoiceType56 {
        
        /// <remarks/>
        MaximumQuantity,
        
        /// <remarks/>
        MinimumQuantity,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public enum ItemsChoiceType57 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public enum ItemsChoiceType58 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public enum ItemsChoiceType59 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public enum ItemsChoiceType6 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public enum ItemsChoiceType60 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public enum ItemsChoiceType61 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public enum ItemsChoiceType62 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public enum ItemsChoiceType63 {
        
        /// <remarks/>
        Keywords,
        
        /// <remarks/>
        SeatPitchLow,
        
        /// <remarks/>
        SeatWidthLow,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public enum ItemsChoiceType64 {
        
        /// <remarks/>
        MaximumQuantity,
        
        /// <remarks/>
        MinimumQuantity,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public enum ItemsChoiceType65 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public enum ItemsChoiceType66 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public enum ItemsChoiceType67 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public enum ItemsChoiceType68 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public enum ItemsChoiceType69 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public enum ItemsChoiceType70 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public enum ItemsChoiceType71 {
        
        /// <remarks/>
        Keywords,
        
        /// <remarks/>
        SeatPitchLow,
        
        /// <remarks/>
        SeatWidthLow,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public enum ItemsChoiceType72 {
        
        /// <remarks/>
        MaximumQuantity,
        
        /// <remarks/>
        MinimumQuantity,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public enum ItemsChoiceType73 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public enum ItemsChoiceType74 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public enum ItemsChoiceType75 {
        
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
