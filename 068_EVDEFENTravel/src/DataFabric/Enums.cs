using System;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Members without explicit values are numbered from 0 in declaration order, so inserting or
    /// reordering members renumbers the ones after.
    /// </summary>
    public enum BaggageMeasureType
    {
        Places,
        Kilograms,
        // the names below are used by callers in this tree
        Weight = 2,
        PIECE = 3,
        Piece = 4,
        Kg = 5,
        Unknown = 6,
        // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
        Items = Places,
    }

    /// <summary>
    /// default(BaggageCheckResult) is OK, since OK is 0.
    /// </summary>
    public enum BaggageCheckResult
    {
        OK,
        NoBaggage,
        WorstCondition
    }

    /// <summary>
    /// Тип банковской карты.
    /// </summary>
    [Flags]
    public enum CreditCardTypeEnum
    {
        /// <summary>
        /// Нет карты.
        /// </summary>
        NoCards = 0,
        /// <summary>
        /// Amex.
        /// </summary>
        Amex = 1,
        /// <summary>
        /// Mastercard.
        /// </summary>
        Mastercard = 2,
        /// <summary>
        /// Diners.
        /// </summary>
        Diners = 4,
        /// <summary>
        /// Eurocard.
        /// </summary>
        Eurocard = 8,
        /// <summary>
        /// Visa.
        /// </summary>
        Visa = 16,
        /// <summary>
        /// Любая карта.
        /// </summary>
        AllCards = 31
    }

    /// <summary>
    /// Unknown is 0, so HasFlag(Unknown) is true for every value; test it with == instead.
    /// </summary>
    [Flags]
    public enum FareQualifierEnum
    {
        Unknown = 0,
        Unrecognized = 1,
        Published = 2,
        Private = 4,
        IT = 8,
        BT = 16,
        // the names below are used by callers in this tree
        None = 32,
        Tariff = 64,
        Sita = 128,
        Arc = 256,
        UserDefined = 512,
        Public = 1024,
        InclusiveTour = 2048,
        BulkTour = 4096,
        Net = 8192,
        // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
        PrivateFare = Private,
    }

    /// <summary>
    /// Flags: the derived members below are bit unions of the single bits.
    /// </summary>
    [Flags]
    public enum FareTypeEnum
    {
        Unknown = 0,
        Published = 1,
        /// <summary>
        /// PublishedOnly shares value 1 with Published, so formatting the value may yield either
        /// name.
        /// </summary>
        [Obsolete("It is for compatibility. Use Published value.")]
        PublishedOnly = 1,
        Private = 2,
        [Obsolete("It is for compatibility. Use Private value.")]
        PrivateOnly = 2,
        Contract = 4,
        /// <summary>
        /// 12 = Contract (4) | 8; bit 8 has no member of its own.
        /// </summary>
        UnifareContract = 12,
        /// <summary>
        /// 20 = Contract (4) | 16; it does not include the Private bit (2).
        /// </summary>
        PrivateContract = 20,
        Airline = 32,
        /// <summary>
        /// 34 = Airline (32) | Private (2).
        /// </summary>
        PrivateAirline = Airline | Private,
        Net = 64,
        /// <summary>
        /// 65535 sets bits 0 to 15, covering every member above but not Manual (65536) or
        /// FareTypeFromCommand (131072).
        /// </summary>
        Any = 65535,
        Manual = 65536,
        FareTypeFromCommand = 131072,
        // the names below are used by callers in this tree
        All = Any,
        Undefined = Unknown,
        PublicFare = Published,
        Public = Published,
        Unspecified = Unknown,
        PrivateFare = Private,
        Sale = 8388608,
        PRIVATE = Private,
        UniversalForBrandedFare = 16777216,
        PUBLIC = Published,
        PUBLISHED = Published,
        Garantee = 67108864,
        CorporateUnifares = 134217728,
        CorporatePrivateFares = 268435456,
        MustBeCurrentData = 536870912,
        IsManual = Manual,
        // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
        AirlinePrivate = PrivateAirline,
        None = Unknown,
        PublicOnly = Published,
        Negotiated = Contract,
        PublicPrivateAirline = Published | PrivateAirline,
        Rules = 128,
        Specific = 256,
        Discount = 512,
        EarnMilesOnly = 1024,
        ExpressFareCodes = 2048,
        FareBasiscOnRequest = 4096,
        ForAllFaresOrVfs = 8192,
        SpecialRequest = 16384,
        AllNone = 32768,
        AgencyPublished = 262144,
        // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
        PrivatePublic = Published | Private,
        PublishedFaresOnly = Published,
        PrivateFaresOnly = Private,
        NegotiatedOnly = Contract,
        PublicGroup = 524288,
    }

    /// <summary>
    /// Тип комиссии.
    /// </summary>
    [Obsolete]
    public enum CommissionTypeEnum
    {
        /// <summary>
        /// Процент.
        /// </summary>
        Percent,
        /// <summary>
        /// Денежная сумма.
        /// </summary>
        Amount
    }

    public enum BookingCostsChangeTypeEnum
    {
        Pricing,
        Email,
        ChangeOffice,
        CurrencyRate,
        Operator,
        Rebook,
        TktChangeCurrency,
        SwitchOffice,
        Split,
        FareChange,
        PricingBeforeVoid,
        VirtualRebook,
        RebookBeforeVoid,
        ActiveVirtualRebook,
        // the names below are used by callers in this tree
        ReRated = 14,
        ChangedWithoutRule = 15,
        FareChanged = 16,
        OfficeChanged = 17,
        Price = 18,
        LowerPrice = 19,
        ServiceFeeDown = 20,
        FareChangeViaReprice = 21,
    }

    /// <summary>
    /// Тип тарификации на расчет комиссии.
    /// </summary>
    public enum CommissionCalculationEnum
    {
        /// <summary>
        /// По умолчанию.
        /// </summary>
        Default,
        Step_StoredFare_Module,
        Step_StoredFare,
        Step_Module,
        Step,
    }

    /// <summary>
    /// Тип ограничения на расчет комиссии.
    /// </summary>
    [Obsolete("Use CommissionCalculationEnum")]
    public enum CommissionRestrictionsEnum
    {
        None,

        IgnoreCommissionModule
    }

    public enum GdsHotelRateTypeEnum
    {
        Unknown,
        /// <summary>
        /// Взрослый обычный тариф.
        /// </summary>
        AdultNormalRate,
        /// <summary>
        /// Ребенок обычный тариф.
        /// </summary>
        ChildNormalRate,
        /// <summary>
        /// Младенец обычный тариф.
        /// </summary>
        InfantNormalRate,
        // the names below are used by callers in this tree
        Base = 4,
    }

    /// <summary>
    /// Unknown is not 0, so an unset value reads as CouponNotification.
    /// </summary>
    public enum GdsTicketCouponStatusEnum
    {
        CouponNotification,
        AirportControl,
        Used,
        Boarded,
        CheckedIn,
        Exchanged,
        OriginalIssue,
        IrregularOperations,
        NotAvailable,
        Confirmed,
        PrintExchange,
        Printed,
        Refunded,
        Requested,
        Void,
        Unknown,
        Deleted,
        Suspended,
        CarrierModified,
        Asterisks,
        Closed,
        // the names below are used by callers in this tree
        Flown = 21,
        EXCHANGED = Exchanged,
        OpenForUse = 22,
        Air = 23,
        Skip = 24,
        Open = 25,
        VoidTemp = 26,
        Checked = 27,
        NotUsed = 28,
        ExchangedPartiallyUsed = 29,
        Reserved = 30,
        Otb = 31,
        R = 32,
        Issued = 33,
        OPEN = 34,
        VOID = Void,
        NotAvailableInfantReferConjunctionTicket = 35,
        PrintedByBilling = 36,
        PrintedClient = 37,
        Refund = 38,
        RefundPartiallyUsed = 39,
        RefundUsed = 40,
        VoidExchanged = 41,
        // used by 046 EVDEFEN.Travel.BSP
        NotConfirmed = 42,
        // used by 070 EVDEFEN.SkyDesk.Services
        EXCH = Exchanged,
        // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
        OTHER = 43,
    }

    public enum EmdTypeEnum
    {
        A,

        S,
        // the names below are used by callers in this tree
        Seat = 2,
        Baggage = 3,
        EmdS_Associated = 4,
        EmdS_Standalone = 5,
        C = 6,
        Y = 7,
        J = 8,
        Standalone = 9,
        AssociatedFree = 10,
        Associated = 11,
        Exchange = 12,
    }

    /// <summary>
    /// An unset value reads as Open (0), not Unknown.
    /// </summary>
    public enum EmdStatusEnum
    {
        Open,
        AirportControl,
        Used,
        Boarded,
        CheckedIn,
        Exchanged,
        IrregularOperations,
        Refunded,
        Void,
        Unknown,
        Suspended,
        Closed,
        Revoked,
        // the names below are used by callers in this tree
        Voided = 13,
        Refund = 14,
        Checked = 15,
        Issued = 16,
        Applied = 17,
        OriginalTransaction = 18,
        NotAvailable = 19,
        Ticketed = 20,
        InvalidOrUnknown = 21,
        Exchange = 22,
        Ok = 23,
        Irregular = 24,
        CouponOpenNotTaken = 25,
        CreatedOrBooked = 26,
        BoardedDeparted = 27,
        Disassociation = 28,
        Information = 29,
        Submitted = 30,
        Queued = 31,
    }

    /// <summary>
    /// Here and in the other Acriss enums Unknown is last, so an unset value reads as the first
    /// member.
    /// </summary>
    public enum AcrissTransmissionEnum
    {
        Manual,
        Manual4WD,
        ManualAWD,
        Auto,
        Autom4WD,
        AutoAWD,
        Unknown
    }

    public enum AcrissFuelAndConditionEnum
    {
        WithAC,
        WithoutAC,
        WithACDiesel,
        WithoutACDiesel,
        HybridWithAC,
        HybridWithoutAC,
        ElectricWithAC,
        ElectricEithoutAC,
        WithAC_LPG,
        WithoutAC_LPG_Gas,
        WithACHydrogen,
        WithoutACHydrogen,
        WithACMulti,
        WithoutACMulti,
        WithACPetrol,
        WithoutACPetrol,
        WithACEthanol,
        WithoutACEthanol,
        Unknown
    }

    public enum AcrissTypeEnum
    {
        Acriss23door,
        Acriss24door,
        Acrisst45door,
        WagonEstate,
        PassengerVan,
        LimousineSedan,
        Sport,
        Convertible,
        Suv,
        OpenAirAllTerrain,
        Special,
        RegularCar,
        ExtendedCar,
        SpecialOfferCar,
        Coupe,
        Monospace,
        RecreationalVehicle,
        MotorHome,
        Acriss2WheelVehicle,
        Roadster,
        Crossover,
        CommercialVanTruck,
        Unknown
    }

    public enum AcrissCategoryEnum
    {
        Mini,
        MiniElite,
        Economy,
        EconomyElite,
        Compact,
        CompactElite,
        Intermediate,
        IntermediateElite,
        Standard,
        StandardElite,
        Fullsize,
        FullsizeElite,
        Premium,
        PremiumElite,
        Luxury,
        LuxuryElite,
        Oversize,
        Special,
        Unknown
    }

    public enum CarRateTypeEnum
    {
        Unknown,
        General,
        RateGuarantee,
        RateQuoted,
        RateBase,
        EstimatedTotal,
        DropCharge,
        PerMile,
        PerKilometer,
        Prepayment,
        CancellationFee,
        FreeMiles,
        FreeKilometers,
        ExtraDay,
        ExtraDayFreeMiles,
        ExtraDayFreeKilometers,
        ExtraHour,
        ExtraHourFreeMiles,
        ExtraHourFreeKilometers,
        EstimatedDays,
        EstimatedHours,
        RateBaseFreeMiles,
        RateBaseFreeKilometers,
        ModificationFee,
        RateBasePeriod,
        Voucher,
        ExtraDayKilometerCharge,
        ExtraDayMileCharge,
        ExtraHourKilmeterCharge,
        ExtraHourMileCharge,
        AgentEntered,
        YoungDriver,
        SeniorDriver,
        ExtraMileCharge,
        ExtraKilometerCharge,
    }

    public enum GdsOptionalServiceIndicatorEnum
    {
        ChangeFlag,
        ConsumedAtIssuance,
        Confidential,
        Deleted,
        IssuanceRequired,
        Issued,
        Refundable,
        NonRefundable,
        NonExchangeable,
        Interlineable,
        NonInterlineable,
        // the names below are used by callers in this tree
        RequireNotConfirm = 11,
        Interline = 12,
        NonInterline = 13,
        NonTransferable = 14,
        // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
        Nonrefundable = NonRefundable,
    }

    /// <summary>
    /// Unknown is 0, so it is the default value.
    /// </summary>
    public enum GdsOptionalServiceStatusEnum
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown,

        Requested,

        Confirmed,

        Declined,

        NeedToPay,
        
        EmdIssued,
        // the names below are used by callers in this tree
        None = 6,
        Cancelled = 7,
    }

    /// <summary>
    /// Unknown = int.MaxValue sorts after every other value in ascending order.
    /// </summary>
    public enum DataConfidenceEnum
    {
        Expert = 0,        
        FullData = 10,
        LoadedConfirmed = 40,
        CreatedByName = 50,
        CommonData = 90,
        MinimalData = 100,
        Unknown = int.MaxValue
    }

    /// <summary>
    /// Тип данных в соответствии с которыми будет происходить оценка достоверности данных.
    /// </summary>
    [Flags]
    public enum ConfidentPqDataEnum : long
    {
        /// <summary>
        /// Long-backed, so up to 64 single-bit members fit.
        /// </summary>
        None = 0,
        CreatedDateTime = 1,
        LastTicketingDate = 1 << 1,
        PaxType = 1 << 2
    }

    /// <summary>
    /// Тип данных в соответствии с которыми будет происходить оценка достоверности данных.
    /// </summary>
    [Flags]
    public enum ConfidentTicketDataEnum : long
    {
        None = 0,
        IssueDateTime = 1,
        Pcc = 1 << 1,
        // the names below are used by callers in this tree
        IssueDate = 4,
        IssueDateIsConfident = 8,
        Issued = 16,
        // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
        PCC = Pcc,
        ConfidentIssuedDate = IssueDateIsConfident,
        // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
        Fare = 32,
        Taxes = 64,
    }

    public enum GdsPricingSolutionTypeEnum
    {
        Unknown,
        Actual,
        Tomorrow,
        /// <summary>
        /// Опубликованная ставка.
        /// </summary>
        Published,
        /// <summary>
        /// Оценочный тариф.
        /// </summary>
        Evaluation,
        /// <summary>
        /// Минимальный тариф.
        /// </summary>
        Lowest,
        ChangedPaxTypes,
    }

    /// <summary>
    /// Byte-backed, so the implicit values 0 to 9 fit, and at most 256 members can.
    /// </summary>
    public enum HemisphereCodeEnum : byte
    {
        /// <summary>
        /// USA (United States of America).
        /// </summary>
        US,
        /// <summary>
        /// CA (Central America)
        /// </summary>
        CentralAmerica,
        /// <summary>
        /// CAR (Caribbean).
        /// </summary>
        Caribbean,
        /// <summary>
        /// SA (South America)
        /// </summary>
        SouthAmerica,
        /// <summary>
        /// Europe.
        /// </summary>
        Europe,
        /// <summary>
        /// Africa.
        /// </summary>
        Africa,
        /// <summary>
        /// M.E. (Middle East)
        /// </summary>
        MiddleEast,
        /// <summary>
        /// Asia.
        /// </summary>
        Asia,
        /// <summary>
        /// Pacific.
        /// </summary>
        Pacific,
        /// <summary>
        /// CAN (Canada).
        /// </summary>
        Canada,
    }

    public enum GdsPQStatusEnum
    {
        Unknown,
        Active,
        Inactive,
        RepriceReq,
        ItnChanged,
        Ticketed,
        Deleted,
        // the names below are used by callers in this tree
        Actual = 7,
        TICKETING = 8,
        ReissueNeeded = 9,
        VALID = 10,
        EXPIRED = 11,
        UNAVAILABLE = 12,
        OK = 13,
        Stored = 14,
        Fixed = 15,
        PNCForced = 16,
        Broken = 17,
        NotFound = 18,
        SegmentCollapse = 19,
        Ignored = 20,
        UseIsPossible = 21,
        // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
        Cancelled = 22,
        Status4Pricing = 23,
        // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
        Completed = 24,
    }

    public enum AddressTypeEnum
    {
        Unknown,
        Address,
        GeneralMail,
        MiscMail,
        HomeMail,
        WorkMail,
        DeliveryMail,
        // the names below are used by callers in this tree
        Postal = 7,
        IssueCard = 8,
        Sitarecommended = 9,
        PostalBoxRecommended = 10,
        HomeRecommended = 11,
    }

    public enum BagDescriptionTypeEnum
    {
        Unknown,
        AssistiveDevices,
        Container,
        CarryOnHandBaggage,
        InfantBaggage,
        MusicalInstruments,
        EmbargoNoExcess,
        PetInHold,
        PrePaidExcessBaggage,
        SpecialtyItem,
        SportingEquipment,
        BaggageExcess,
        // the names below are used by callers in this tree
        Checked = 12,
        CarryOnItem = 13,
        Weight = 14,
        Baggage = 15,
    }

    public enum CheckFareRulesCriteriaEnum
    {
        SameOrBetter,
        ShouldBePossible,
        // the names below are used by callers in this tree
        CheckLessPermissive = 2,
        BerRequired = 3,
    }

    public enum DioxydeUnitEnum
    {
        Unknown,

        Kpp,
    }
    
    /// <summary>
    /// A value may combine several sources as bits 1 to 32, and Unknown (0) means none.
    /// </summary>
    [Flags]
    public enum EmailInfoSourceEnum
    {
        Unknown = 0,
        GdsPnr = 1,
        GdsSsr = 1 << 1,
        GdsRemark = 1 << 2,
        GdsPerson = 1 << 3,
        Backoffice = 1 << 4,
        GdsZenbevia = 1 << 5,
        // the names below are used by callers in this tree
        LookupPNR = 64,
        Human = 128,
        CRM = 256,
        Undefined = Unknown,
        Gds = 512,
        Ctc = 1024,
        Ap = 2048,
        None = 4096,
        GDS = 8192,
    }

    public enum EmailInfoTypeEnum
    {
        Unknown,
        Home,
        Business,
        Agency,
        Other,
    }

    [Flags]
    public enum GdsPersonInfoCompletenessEnum
    {
        Nothing = 0,
        SecureFlight = 1 << 0,
        Passport = 1 << 1,
        /// <summary>
        /// 3 = SecureFlight | Passport, so HasFlag(APIS) needs both bits.
        /// </summary>
        APIS = SecureFlight | 1 << 1,
        RedressNumber = 1 << 2,
        ExpiredPassport = 1 << 3
    }

    /// <summary>
    /// Explicit values, so reordering members does not renumber them.
    /// </summary>
    public enum GdsHotelGuaranteeDepositFopEnum
    {
        Unknown = 0,
        CreditCard = 1,
        TravelAgentId = 2,
        CorporateId = 3,
        Address = 4,
        BankTransfer = 5,
        Misc = 6,
        DirectDebit = 7,
        Check = 8,
        CreditLine = 9,
        AgentCreditCard = 10,
        AdvancedDeposit = 11,
        CrqCheck = 12,
        HotelGuestId = 13,
        // the names below are used by callers in this tree
        CC = 14,
        Cash = 15,
    }

    public enum DifferenceTypeEnum : int
    {
        Equal = 0,
        /// <summary>
        /// Equal (0) and Identic (1) are distinct values and never compare equal.
        /// </summary>
        Identic = 1,
        Changed = 2,
        Deleted = 3,
        Added = 4
    }
}
