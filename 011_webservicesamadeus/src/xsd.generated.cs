namespace webservices.amadeus {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum QuarterPeriodRepTypeExpiration8
    {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum QuarterPeriodRepTypeExpiration9
    {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum QuotationGenericElementTypePassengerType
    {
        Passenger,
        Infant,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum QuotationGenericElementTypePricingInfoType
    {
        Individual,
        Global,
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RFP_RequestSegmentsTypeRFP_RequestSegmentDatesDateDateType
    {
        Primary,
        Alternate,
        Published,
        [System.Xml.Serialization.XmlEnumAttribute("Set-up")]
        Setup,
        Breakdown,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RFP_ResponseDetailTypeResponseTimeUnit
    {
        [System.Xml.Serialization.XmlEnumAttribute("business day")]
        businessday,
        [System.Xml.Serialization.XmlEnumAttribute("elapsed time")]
        elapsedtime,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RFP_ResponseTypeRFP_ResponseSegmentSiteDatesDateRoomBlockStayDateStayDateRoomRateOccupancyRate
    {
        Flat,
        Single,
        Double,
        Triple,
        Quad,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RateIndicatorType
    {
        ChangeDuringStay,
        MultipleNights,
        Exclusive,
        OnRequest,
        LimitedAvailability,
        AvailableForSale,
        ClosedOut,
        OtherAvailable,
        UnableToProcess,
        NoAvailability,
        RoomTypeClosed,
        RatePlanClosed,
        LOS_Restricted,
        Restricted,
        DoesNotExist,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RatePlanEnum
    {
        Government,
        Negotiated,
        Preferred,
        Other_,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RatePlanTypeRestrictionStatusRestriction
    {
        Master,
        Arrival,
        Departure,
        NonGuarantee,
        TravelAgent,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum RateQualifierTypeRatePeriod
    {
        Hourly,
        Daily,
        Weekly,
        Monthly,
        WeekendDay,
        Other,
        Package,
        Bundle,
        Total,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RateQualifierTypeRatePeriod", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RateQualifierTypeRatePeriod1
    {
        Hourly,
        Daily,
        Weekly,
        Monthly,
        WeekendDay,
        Other,
        Package,
        Bundle,
        Total,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RebateTypeTripPurpose
    {
        Business,
        BusinessAndPleasure,
        Pleasure,
        Unknown,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum RelativePositionTypeToFrom
    {
        ToFacility,
        FromFacility,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum ReplyTypeTarget
    {
        Test,
        Production,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum ReplyTypeTransactionStatusCode
    {
        Start,
        End,
        Rollback,
        InSeries,
        Continuation,
        Subsequent,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum ReplyTypeTransactionStatusCode1
    {
        Start,
        End,
        Rollback,
        InSeries,
        Continuation,
        Subsequent,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RequiredPaymentsTypeGuaranteePaymentGuaranteeType
    {
        GuaranteeRequired,
        None,
        [System.Xml.Serialization.XmlEnumAttribute("CC/DC/Voucher")]
        CCDCVoucher,
        Profile,
        Deposit,
        PrePay,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum RestaurantTypeInfoCodeName
    {
        SrvcInfo,
        Beverage,
        AvailableMealCategory,
        RestaurantCategory,
        RestaurantPolicy,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RestaurantTypeInfoCodeName1
    {
        SrvcInfo,
        Beverage,
        AvailableMealCategory,
        RestaurantCategory,
        RestaurantPolicy,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RoomAmenityPrefTypeRoomGender
    {
        Male,
        Female,
        MaleAndFemale,
        Unknown,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum RoomStayCandidateTypeRoomGender
    {
        Male,
        Female,
        MaleAndFemale,
        Unknown,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum SecurityTypeAirlineSpecificCodes
    {
        RES,
        ATO,
        CTO,
        WEB,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum SecurityTypeAirlineSpecificCodes1
    {
        RES,
        ATO,
        CTO,
        WEB,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum SecurityTypeAirlineSpecificCodes2
    {
        RES,
        ATO,
        CTO,
        WEB,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum SecurityTypeAirlineSpecificCodes3
    {
        RES,
        ATO,
        CTO,
        WEB,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum SecurityTypeAirlineSpecificCodes4
    {
        RES,
        ATO,
        CTO,
        WEB,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum SecurityTypeAirlineSpecificCodes5
    {
        RES,
        ATO,
        CTO,
        WEB,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum SecurityTypeAirlineSpecificCodes6
    {
        RES,
        ATO,
        CTO,
        WEB,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum SecurityTypeAirlineSpecificCodes7
    {
        RES,
        ATO,
        CTO,
        WEB,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum SecurityTypeAirlineSpecificCodes8
    {
        RES,
        ATO,
        CTO,
        WEB,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum SecurityTypeAirlineSpecificCodes9
    {
        RES,
        ATO,
        CTO,
        WEB,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public enum ServiceStatusCodeType
    {
        EXPIRED,
        [System.Xml.Serialization.XmlEnumAttribute("IN PROGRESS")]
        INPROGRESS,
        [System.Xml.Serialization.XmlEnumAttribute("NOT CLAIMED")]
        NOTCLAIMED,
        REMOVED,
        REQUESTED,
        LOCKED,
        DELIVERED,
        [System.Xml.Serialization.XmlEnumAttribute("FAILED TO DELIVER")]
        FAILEDTODELIVER,
        SUSPENDED,
        [System.Xml.Serialization.XmlEnumAttribute("READY TO DELIVER")]
        READYTODELIVER,
        CONFIRMED,
        [System.Xml.Serialization.XmlEnumAttribute("READY TO PROCEED")]
        READYTOPROCEED,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceStatusCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public enum ServiceStatusCodeType1
    {
        EXPIRED,
        [System.Xml.Serialization.XmlEnumAttribute("IN PROGRESS")]
        INPROGRESS,
        [System.Xml.Serialization.XmlEnumAttribute("NOT CLAIMED")]
        NOTCLAIMED,
        REMOVED,
        REQUESTED,
        LOCKED,
        DELIVERED,
        [System.Xml.Serialization.XmlEnumAttribute("FAILED TO DELIVER")]
        FAILEDTODELIVER,
        SUSPENDED,
        [System.Xml.Serialization.XmlEnumAttribute("READY TO DELIVER")]
        READYTODELIVER,
        CONFIRMED,
        [System.Xml.Serialization.XmlEnumAttribute("READY TO PROCEED")]
        READYTOPROCEED,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceStatusCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public enum ServiceStatusCodeType2
    {
        EXPIRED,
        [System.Xml.Serialization.XmlEnumAttribute("IN PROGRESS")]
        INPROGRESS,
        [System.Xml.Serialization.XmlEnumAttribute("NOT CLAIMED")]
        NOTCLAIMED,
        REMOVED,
        REQUESTED,
        LOCKED,
        DELIVERED,
        [System.Xml.Serialization.XmlEnumAttribute("FAILED TO DELIVER")]
        FAILEDTODELIVER,
        SUSPENDED,
        [System.Xml.Serialization.XmlEnumAttribute("READY TO DELIVER")]
        READYTODELIVER,
        CONFIRMED,
        [System.Xml.Serialization.XmlEnumAttribute("READY TO PROCEED")]
        READYTOPROCEED,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum SizeUnitSimpleType
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum SizeUnitSimpleType1
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public enum SizeUnitSimpleType10
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum SizeUnitSimpleType11
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum SizeUnitSimpleType12
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum SizeUnitSimpleType13
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum SizeUnitSimpleType14
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum SizeUnitSimpleType2
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum SizeUnitSimpleType3
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public enum SizeUnitSimpleType4
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public enum SizeUnitSimpleType5
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public enum SizeUnitSimpleType6
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum SizeUnitSimpleType7
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum SizeUnitSimpleType8
    {
        Centimeter,
        Inch,
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public enum SizeUnitSimpleType9
    {
        Centimeter,
        Inch,
    }
}
