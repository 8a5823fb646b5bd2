namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum OrderTypeOwnerType5 {
        ORA,
        POA,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum OrderTypeOwnerType6 {
        ORA,
        POA,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum OrderTypeOwnerType7 {
        ORA,
        POA,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum OrderTypeOwnerType8 {
        ORA,
        POA,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum OrderTypeOwnerType9 {
        ORA,
        POA,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum OrderViewRSTarget {
        Test,
        Production,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum OrderViewRSTransactionStatusCode {
        Start,
        End,
        Rollback,
        InSeries,
        Continuation,
        Subsequent,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum OwnershipTypeCodeType {
        CS,
        SL,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum OwnershipTypeCodeType1 {
        CS,
        SL,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PayerAuthenticationExemptionCodeType {
        AO,
        DA,
        LV,
        MA,
        ND,
        SC,
        TB,
        TR,
        // the names below are used by callers in this tree
        NoExemptionRecognized = 8,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PayerAuthenticationFailureToCompleteCodeType {
        NC,
        NS,
        // the names below are used by callers in this tree
        SuccessfullyAuthenticated = 2,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PaymentStatusCodeType {
        ACCEPTED,
        ALLOCATED,
        CLOSED,
        COMMITTED,
        RECEIVED,
        REFUNDED,
        SENT,
        // the names below are used by callers in this tree
        Authorized = 7,
        Captured = 8,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentStatusCodeType", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PaymentStatusCodeType1 {
        ACCEPTED,
        ALLOCATED,
        CLOSED,
        COMMITTED,
        RECEIVED,
        REFUNDED,
        SENT,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PaymentStatusListType {
        Canceled,
        Complete,
        Failed,
        MoreInformation,
        Partial,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PaymentTrxChannelCodeType {
        EC,
        FA,
        MO,
        NS,
        TO,
        // the names below are used by callers in this tree
        MOTO = 5,
        ECI7 = 6,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign1 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign10 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign11 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign12 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign13 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign14 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign15 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign16 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign17 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign18 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign19 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign2 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign3 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign4 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign5 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign6 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign7 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign8 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLatitudeSign9 {
        SOUTH,
        NORTH,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign1 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign10 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign11 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign12 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign13 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign14 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign15 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign16 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign17 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign18 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign19 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign2 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign3 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign4 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign5 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign6 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign7 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign8 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum PositionTypeLongitudeSign9 {
        EAST,
        WEST,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective1 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective10 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective11 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective12 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective13 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective14 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective15 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective16 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective17 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective18 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective19 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective2 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective3 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRQ", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective4 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public enum QuarterPeriodRepTypeEffective5 {
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }
}
