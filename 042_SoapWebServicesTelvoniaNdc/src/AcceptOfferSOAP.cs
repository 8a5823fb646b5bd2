using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;
#pragma warning disable
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public enum OfferGeographicSpecificationTypeDirectionalIndicator9
{
    [XmlEnum("From LOC1 to LOC2")] FromLOC1toLOC2,
    [XmlEnum("To LOC1 from LOC2")] ToLOC1fromLOC2,
    Both
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
public enum OfferPriceRQTarget
{
    Test,
    Production
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
public enum OfferPriceRQTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public enum OfferPriceRSTarget
{
    Test,
    Production
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public enum OfferPriceRSTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[XmlRoot(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
public enum OnTimeInfo
{
    [XmlEnum("0")] Item0,
    [XmlEnum("1")] Item1,
    [XmlEnum("2")] Item2,
    [XmlEnum("3")] Item3,
    [XmlEnum("4")] Item4,
    [XmlEnum("5")] Item5,
    [XmlEnum("6")] Item6,
    [XmlEnum("7")] Item7,
    [XmlEnum("8")] Item8,
    [XmlEnum("9")] Item9,
    O,
    N,
    U,
    X
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
public enum OrderCancelRQQueryOrderOwnerType
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
public enum OrderCancelRQTarget
{
    Test,
    Production
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
public enum OrderCancelRQTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
public enum OrderCancelRSTarget
{
    Test,
    Production
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
public enum OrderCancelRSTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
public enum OrderChangeRQQueryOrderIDOwnerType
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
public enum OrderChangeRQTarget
{
    Test,
    Production
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
public enum OrderChangeRQTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
public enum OrderCreateRQTarget
{
    Test,
    Production
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
public enum OrderCreateRQTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
public enum OrderID_TypeOwnerType
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
public enum OrderID_TypeOwnerType1
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
public enum OrderID_TypeOwnerType10
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
public enum OrderID_TypeOwnerType11
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
public enum OrderID_TypeOwnerType12
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
public enum OrderID_TypeOwnerType13
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
public enum OrderID_TypeOwnerType14
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
public enum OrderID_TypeOwnerType15
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public enum OrderID_TypeOwnerType16
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
public enum OrderID_TypeOwnerType17
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public enum OrderID_TypeOwnerType18
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
public enum OrderID_TypeOwnerType19
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public enum OrderID_TypeOwnerType2
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public enum OrderID_TypeOwnerType3
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
public enum OrderID_TypeOwnerType4
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public enum OrderID_TypeOwnerType5
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
public enum OrderID_TypeOwnerType6
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
public enum OrderID_TypeOwnerType7
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
public enum OrderID_TypeOwnerType8
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public enum OrderID_TypeOwnerType9
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
public enum OrderListRQTarget
{
    Test,
    Production
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
public enum OrderListRQTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
public enum OrderListRSTarget
{
    Test,
    Production
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
public enum OrderListRSTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
public enum OrderReshopRQTarget
{
    Test,
    Production
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
public enum OrderReshopRQTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
public enum OrderReshopRSTarget
{
    Test,
    Production
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
public enum OrderReshopRSTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
public enum OrderRetrieveRQTarget
{
    Test,
    Production
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
public enum OrderRetrieveRQTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
public enum OrderTypeOriginalOrderOwnerType
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
public enum OrderTypeOriginalOrderOwnerType1
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
public enum OrderTypeOriginalOrderOwnerType10
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
public enum OrderTypeOriginalOrderOwnerType11
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
public enum OrderTypeOriginalOrderOwnerType12
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
public enum OrderTypeOriginalOrderOwnerType13
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
public enum OrderTypeOriginalOrderOwnerType14
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
public enum OrderTypeOriginalOrderOwnerType15
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public enum OrderTypeOriginalOrderOwnerType16
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
public enum OrderTypeOriginalOrderOwnerType17
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public enum OrderTypeOriginalOrderOwnerType18
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
public enum OrderTypeOriginalOrderOwnerType19
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public enum OrderTypeOriginalOrderOwnerType2
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public enum OrderTypeOriginalOrderOwnerType3
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
public enum OrderTypeOriginalOrderOwnerType4
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public enum OrderTypeOriginalOrderOwnerType5
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
public enum OrderTypeOriginalOrderOwnerType6
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
public enum OrderTypeOriginalOrderOwnerType7
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
public enum OrderTypeOriginalOrderOwnerType8
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public enum OrderTypeOriginalOrderOwnerType9
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
public enum OrderTypeOwnerType
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
public enum OrderTypeOwnerType1
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
public enum OrderTypeOwnerType10
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
public enum OrderTypeOwnerType11
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
public enum OrderTypeOwnerType12
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
public enum OrderTypeOwnerType13
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
public enum OrderTypeOwnerType14
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
public enum OrderTypeOwnerType15
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public enum OrderTypeOwnerType16
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
public enum OrderTypeOwnerType17
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public enum OrderTypeOwnerType18
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
public enum OrderTypeOwnerType19
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public enum OrderTypeOwnerType2
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public enum OrderTypeOwnerType3
{
    ORA,
    POA
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
public enum OrderTypeOwnerType4
{
    ORA,
    POA
}
