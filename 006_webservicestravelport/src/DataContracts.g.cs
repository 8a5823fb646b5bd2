using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace webservices.travelport
{
    ///<summary>
    ///typeCommissionLevel
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeCommissionLevel", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    public enum typeCommissionLevel3
    {
        Recalled,
        Fare,
        Penalty,
    }
    ///<summary>
    ///typeCommissionType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeCommissionType", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public enum typeCommissionType2
    {
        Flat,
        PercentBase,
        PercentTotal,
    }    
    ///<summary>
    ///typeCommissionModifier
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v32_0")]
    public enum typeCommissionModifier
    {
        FarePercent,
        FareAmount,
        CommissionAmount,
        LessStandardCommission,
        StandardPlusSupplementaryPercent,
        SupplementaryPercent,
        SupplementaryAmount,
    }
    ///<summary>
    ///typeAgencyProfileLevel
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v32_0")]
    public enum typeAgencyProfileLevel
    {
        Agency,
        Branch,
        BranchGroup,
        Agent,
    }
    ///<summary>
    ///typeAction
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeAction
    {
        Add,
        Update,
        Delete,
    }
    ///<summary>
    ///typeAdjustmentTarget
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeAdjustmentTarget
    {
        Base,
        Total,
        Other,
    }
    ///<summary>
    ///typeAdjustmentType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeAdjustmentType
    {
        Amount,
        Percentage,
    }
    ///<summary>
    ///typeAdvisoryType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeAdvisoryType
    {
        Agency,
        Air,
        Customer,
        Dates,
        Hotels,
        [XmlEnum("Market Related")] MarketRelated,
        Passport,
        Promotions,
        Seasonal,
        Specials,
        Supplier,
        Travel,
        Vehicle,
        Visa,
    }
    ///<summary>
    ///typeAgencyInfoHistoryURSyncData
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeAgencyInfoHistoryURSyncData
    {
        Masked,
        Unmasked,
    }
    ///<summary>
    ///typeAirFare
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeAirFare
    {
        [XmlEnum("Advance Purchase Fares")] AdvancePurchaseFares,
        [XmlEnum("Non-Refundable Fares")] NonRefundableFares,
        [XmlEnum("Penalty Fares")] PenaltyFares,
        [XmlEnum("Private Fares Only")] PrivateFaresOnly,
        [XmlEnum("Restricted Fares")] RestrictedFares,
    }
    ///<summary>
    ///typeAirPnrElement
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    public enum typeAirPnrElement
    {
        Payment,
        AssociatedRemark,
        TicketingModifiers,
        CreditCardAuthorization,
        SSR,
        LoyaltyCard,
        TravelCompliance,
    }
    ///<summary>
    ///typeAmenityLevel
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
    public enum typeAmenityLevel
    {
        Property,
        Room,
    }
    ///<summary>
    ///typeAreaInfo
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public enum typeAreaInfo
    {
        AirportMain,
        AirportSecondary,
        CityCenterDowntown,
        EastOfCityCenter,
        SouthOfCityCenter,
        WestOfCityCenter,
        NorthOfCityCenter,
        PortOrFerry,
        NearResort,
        RailwayStation,
    }
    ///<summary>
    ///typeAssessIndicator
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeAssessIndicator
    {
        MileageAndCurrency,
        MileageOrCurrency,
    }
    ///<summary>
    ///typeBackOffice
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeBackOffice
    {
        Accounting,
        Global,
        NonAccounting,
        NonAccountingRemote,
        Dual,
    }
    ///<summary>
    ///typeBillingDetailsDataType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeBillingDetailsDataType
    {
        Alpha,
        Numeric,
        AlphaNumeric,
        Date,
    }
    ///<summary>
    ///typeBillingDetailsName
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeBillingDetailsName
    {
        PersonalId,
        CostAccountNumber,
        AccountNumber,
        ProjectNumber,
        ActionCode,
        DepartmentCode,
        AccountingUnit,
        OrderNumber,
        Destination,
        FileDate,
    }
    ///<summary>
    ///typeBookingTravelerElement
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    public enum typeBookingTravelerElement
    {
        BookingTraveler,
        PhoneNumber,
        Email,
        NameRemark,
        DeliveryInfo,
        Address,
        AppliedProfile,
        CustomizedNameData,
    }
    ///<summary>
    ///typeCarrierCode
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeCarrierCode
    {
        Primary,
        Secondary,
    }
    ///<summary>
    ///typeCoachClassType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/rail_v53_0")]
    public enum typeCoachClassType
    {
        [XmlEnum("First Class")] FirstClass,
        [XmlEnum("Standard Class")] StandardClass,
        [XmlEnum("First and Standard Class")] FirstandStandardClass,
        Other,
    }
    ///<summary>
    ///typeCommissionCategory
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeCommissionCategory
    {
        [XmlEnum("Per Booking")] PerBooking,
        [XmlEnum("Per Person")] PerPerson,
        [XmlEnum("Per Ticket")] PerTicket,
    }
    ///<summary>
    ///typeCommissionLevel
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v32_0")]
    public enum typeCommissionLevel
    {
        Recalled,
        Fare,
        Penalty,
    }
    ///<summary>
    ///typeCommissionLevel
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeCommissionLevel", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public enum typeCommissionLevel2
    {
        Recalled,
        Fare,
        Penalty,
    }
    ///<summary>
    ///typeCommissionModifier
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeCommissionModifier", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeCommissionModifier1
    {
        FarePercent,
        FareAmount,
        CommissionAmount,
        LessStandardCommission,
        StandardPlusSupplementaryPercent,
        SupplementaryPercent,
        SupplementaryAmount,
    }
    ///<summary>
    ///typeCommissionModifier
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeCommissionModifier", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public enum typeCommissionModifier2
    {
        FarePercent,
        FareAmount,
        CommissionAmount,
        LessStandardCommission,
        StandardPlusSupplementaryPercent,
        SupplementaryPercent,
        SupplementaryAmount,
    }
    ///<summary>
    ///typeCommissionModifier
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeCommissionModifier", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    public enum typeCommissionModifier3
    {
        FarePercent,
        FareAmount,
        CommissionAmount,
        LessStandardCommission,
        StandardPlusSupplementaryPercent,
        SupplementaryPercent,
        SupplementaryAmount,
    }
    ///<summary>
    ///typeCommissionType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v32_0")]
    public enum typeCommissionType
    {
        Flat,
        PercentBase,
        PercentTotal,
    }
    ///<summary>
    ///typeCommissionType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeCommissionType", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeCommissionType1
    {
        Flat,
        PercentBase,
        PercentTotal,
    }
    ///<summary>
    ///typeCommissionType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeCommissionType", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    public enum typeCommissionType3
    {
        Flat,
        PercentBase,
        PercentTotal,
    }
    ///<summary>
    ///typeCommissionLevel
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeCommissionLevel", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeCommissionLevel1
    {
        Recalled,
        Fare,
        Penalty,
    }
    ///<summary>
    ///typeElementStatus
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeElementStatus", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeElementStatus1
    {
        A,
        M,
        C,
    }
    ///<summary>
    ///typeAgencyProfileLevel
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeAgencyProfileLevel", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeAgencyProfileLevel1
    {
        Agency,
        Branch,
        BranchGroup,
        Agent,
    }
    ///<summary>
    ///typeConnectionIndicator
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeConnectionIndicator
    {
        AvailabilityAndPricing,
        TurnAround,
        Stopover,
    }
    ///<summary>
    ///typeContactPurpose
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeContactPurpose
    {
        All,
        Business,
        Personal,
    }
    ///<summary>
    ///typeContactType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeContactType
    {
        [XmlEnum("Admin Assistant")] AdminAssistant,
        [XmlEnum("After Hour")] AfterHour,
        Assistant,
        Backup,
        Child,
        Colleague,
        Emergency,
        Manager,
        Other,
        Parent,
        Regular,
        Relative,
        [XmlEnum("Service Center")] ServiceCenter,
        Spouse,
        Supervisor,
        [XmlEnum("Ticket Authorizer")] TicketAuthorizer,
        [XmlEnum("Travel Arranger")] TravelArranger,
        [XmlEnum("Trip Authorization")] TripAuthorization,
    }
    ///<summary>
    ///typeCreateHierarchyLevel
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeCreateHierarchyLevel
    {
        BranchGroup,
        TravelerGroup,
    }
    ///<summary>
    ///typeCustomFieldDataFormat
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeCustomFieldDataFormat
    {
        [XmlEnum("Alpha Numeric")] AlphaNumeric,
        [XmlEnum("Freeform Text")] FreeformText,
        Text,
        Decimal,
        [XmlEnum("Whole Number")] WholeNumber,
        Percentage,
        [XmlEnum("True/False")] TrueFalse,
        [XmlEnum("Email Address")] EmailAddress,
        URL,
        [XmlEnum("Date Year")] DateYear,
        [XmlEnum("Date Month Year")] DateMonthYear,
        [XmlEnum("Date Day Month Year")] DateDayMonthYear,
        [XmlEnum("Date Day Month Year Time")] DateDayMonthYearTime,
        [XmlEnum("Time in Minutes")] TimeinMinutes,
        [XmlEnum("Time in Hour & Minute")] TimeinHourMinute,
        [XmlEnum("Time in Milliseconds with Time Zone")] TimeinMillisecondswithTimeZone,
    }
    ///<summary>
    ///typeCustomFieldOrGroupType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeCustomFieldOrGroupType
    {
        CustomField,
        CustomFieldGroup,
    }
    ///<summary>
    ///typeDeleteHierarchyLvlProfileType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeDeleteHierarchyLvlProfileType
    {
        BranchGroup,
        TravelerGroup,
    }
    ///<summary>
    ///typeDepositGuaranteeOptionType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public enum typeDepositGuaranteeOptionType
    {
        AfterBooking,
        PriorToPickup,
    }
    ///<summary>
    ///typeDepositGuaranteeType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public enum typeDepositGuaranteeType
    {
        NumberOfDays,
        Amount,
        Percent,
    }
    ///<summary>
    ///typeDestinationCode
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeDestinationCode
    {
        MexicoCostRicaCentralAmerica,
        Caribbean,
        SouthAmerica,
        Europe,
        Africa,
        MiddleEastWesternAsia,
        Asia,
        AustraliaNewZealandPacificIslands,
        CanadaGreenland,
        USA,
    }
    ///<summary>
    ///typeDirection
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v32_0")]
    public enum typeDirection
    {
        Incoming,
        Outgoing,
    }
    ///<summary>
    ///typeDirection
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeDirection", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public enum typeDirection2
    {
        Incoming,
        Outgoing,
    }
    ///<summary>
    ///typeDirection
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeDirection", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeDirection1
    {
        Incoming,
        Outgoing,
    }
    ///<summary>
    ///typeDirection
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeDirection", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    public enum typeDirection3
    {
        Incoming,
        Outgoing,
    }
    ///<summary>
    ///typeDisplayDetailName
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/universal_v53_0")]
    public enum typeDisplayDetailName
    {
        OwningAgencyPCC,
        CreatingAgentSignOn,
        CreatingAgentDuty,
        CreatingAgencyIATA,
        PrepaidTicketAdviceIndicator,
        BFBorrowed,
        GlobalPNR,
        ReadOnlyPNR,
        PastDateQuickRetrievedPNR,
        SuperPNR,
        PNRPurgeDate,
        OriginalReceivedFieldValue,
        DivPsgrName,
        TruncInd,
        DivTypeInd,
        RLoc,
        DivDt,
        DivTm,
        TravelOrder,
        SegmentStatus,
        StartDate,
        DayChange,
        Vendor,
        StartTime,
        EndTime,
        BookingCode,
        TrainNumber,
        NumberOfSeats,
        SellType,
        TariffType,
        ConfirmationNumber,
        BoardingInformation,
        ArrivalInformation,
        Text,
        FOID,
        Itinerary,
        ItineraryStd,
        Passenger,
        PaxNmListStd,
    }
    ///<summary>
    ///typeDistance
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeDistance
    {
        MI,
        KM,
    }
    ///<summary>
    ///typeDiversity
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeDiversity
    {
        Blend,
        Airports,
        Carrier,
        Origin,
        Destination,
        DateCombination,
        FirstODDate,
        SecondODDate,
        FirstOD,
        SecondOD,
    }
    ///<summary>
    ///typeDoorCount
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeDoorCount
    {
        TwoToThreeDoors,
        TwoToFourDoors,
        FourToFiveDoors,
    }
    ///<summary>
    ///typeElement
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeElement
    {
        Payment,
        CreditCardAuthorization,
        DeliveryInfo,
        FormOfPayment,
        ActionStatus,
        ZENBEVIA,
        GeneralRemark,
        UnassociatedRemark,
        AccountingRemark,
        PostScript,
        AirReservationAirSegmentUpdate,
        AirSegment,
        PhoneNumber,
        Email,
        LoyaltyCard,
        SSR,
        SeatAssignment,
        SpecificSeatAssignment,
        AutoSeatAssignment,
        AirPricingInfo,
        VehicleSpecialRequest,
        SpecialEquipment,
        XMLRemark,
        Address,
        TicketingModifiers,
        Guarantee,
        DeliveryAddress,
        ServiceFeeInfo,
        LinkedUniversalRecord,
        NameRemark,
        PassiveSegment,
        PaymentInformation,
        CustomerID,
        DriversLicense,
        AssociatedRemark,
        CollectionAddress,
        HotelSpecialRequest,
        CorporateDiscountID,
        CommissionRemark,
        PocketItineraryRemark,
        CustomizedNameData,
        InvoiceRemark,
        ThirdPartyInformation,
        TravelCompliance,
        ReviewBooking,
        ConsolidatorRemark,
        BookingTraveler,
        AppliedProfile,
        TripName,
        TravelPurpose,
        BookingConfirmation,
        Brand,
    }
    ///<summary>
    ///typeElementStatus
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v32_0")]
    public enum typeElementStatus
    {
        A,
        M,
        C,
    }
    ///<summary>
    ///typeElementStatus
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeElementStatus", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public enum typeElementStatus2
    {
        A,
        M,
        C,
    }
    ///<summary>
    ///typeElementStatus
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeElementStatus", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    public enum typeElementStatus3
    {
        A,
        M,
        C,
    }
    ///<summary>
    ///typeEmailFormat
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeEmailFormat
    {
        HTML,
        PDF,
        [XmlEnum("Plain Text")] PlainText,
    }
    ///<summary>
    ///typeEndpointDataType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeEndpointDataType
    {
        String,
        Float,
        Date,
        DateTime,
        Money,
        Boolean,
        Integer,
    }
    ///<summary>
    ///typeEticketability
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeEticketability
    {
        Yes,
        No,
        Required,
        Ticketless,
    }
    ///<summary>
    ///typeEventType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v32_0")]
    public enum typeEventType
    {
        Create,
        Cancel,
        Ticket,
        Refund,
        Exchange,
        Void,
    }
    ///<summary>
    ///typeEventType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeEventType", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public enum typeEventType2
    {
        Create,
        Cancel,
        Ticket,
        Refund,
        Exchange,
        Void,
    }
    ///<summary>
    ///typeEventType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeEventType", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeEventType1
    {
        Create,
        Cancel,
        Ticket,
        Refund,
        Exchange,
        Void,
    }
    ///<summary>
    ///typeEventType
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "typeEventType", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    public enum typeEventType3
    {
        Create,
        Cancel,
        Ticket,
        Refund,
        Exchange,
        Void,
    }
    ///<summary>
    ///typeFacility
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeFacility
    {
        Seat,
        Aisle,
        Open,
        Unknown,
    }
    ///<summary>
    ///typeFareBreak
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeFareBreak
    {
        MustBreak,
        MustOnlyBreak,
        MustNotBreak,
    }
    ///<summary>
    ///typeFareDirectionality
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeFareDirectionality
    {
        Outbound,
        Return,
        All,
    }
    ///<summary>
    ///typeFareDiscount
    ///</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeFareDiscount
    {
        BaseReCalcUSTaxes,
        BaseNoReCalcUSTaxes,
        BaseTax,
    }
}
