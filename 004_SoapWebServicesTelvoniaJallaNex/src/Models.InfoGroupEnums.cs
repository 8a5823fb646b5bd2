using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable1
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CCValidationRS")]
public enum InfoGroupBackOfficeServiceType8
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CCValidationRQ")]
public enum InfoGroupBackOfficeServiceType9
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable2
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/BoardingPassRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable3
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CCReportingDataRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable4
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CheckInRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable10
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CorporateCodeInfoRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable11
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CorporateCodeInfoRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable12
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CurrencyConversionRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable13
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CurrencyConversionRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable14
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/DocumentListRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable15
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/DocumentListRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable16
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable17
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable18
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable19
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable20
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable21
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable22
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable23
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDVoidRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable24
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDVoidRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable25
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable26
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable27
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable28
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable29
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareSearchRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable30
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareSearchRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable31
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightInformationRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable32
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightInformationRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable33
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable34
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable35
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FrequentFlyerInfoRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable36
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FrequentFlyerInfoRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable37
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCancelRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable38
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCancelRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable39
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNViewRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable40
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCreateRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable41
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable42
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable43
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable44
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/NameListRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable45
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
public enum InfoGroupBackOfficeServiceType70
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileViewRS")]
public enum InfoGroupBackOfficeServiceType71
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileRetrieveRQ")]
public enum InfoGroupBackOfficeServiceType72
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/QueueRS")]
public enum InfoGroupBackOfficeServiceType73
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/QueueRQ")]
public enum InfoGroupBackOfficeServiceType74
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public enum InfoGroupBackOfficeServiceType75
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRQ")]
public enum InfoGroupBackOfficeServiceType76
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
public enum InfoGroupBackOfficeServiceType77
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRQ")]
public enum InfoGroupBackOfficeServiceType78
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
public enum InfoGroupBackOfficeServiceType79
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public enum InfoGroupBackOfficeServiceType80
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
public enum InfoGroupBackOfficeServiceType81
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public enum InfoGroupBackOfficeServiceType82
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
public enum InfoGroupBackOfficeServiceType83
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
public enum InfoGroupBackOfficeServiceType84
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
public enum InfoGroupBackOfficeServiceType85
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRQ")]
public enum InfoGroupBackOfficeServiceType86
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
public enum InfoGroupBackOfficeServiceType87
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
public enum InfoGroupBackOfficeServiceType88
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketExchangeRQ")]
public enum InfoGroupBackOfficeServiceType89
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketImageRS")]
public enum InfoGroupBackOfficeServiceType90
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketImageRQ")]
public enum InfoGroupBackOfficeServiceType91
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
public enum InfoGroupBackOfficeServiceType92
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRQ")]
public enum InfoGroupBackOfficeServiceType93
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
public enum InfoGroupBackOfficeServiceType94
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
public enum InfoGroupBackOfficeServiceType95
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
public enum InfoGroupBackOfficeServiceType96
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ")]
public enum InfoGroupBackOfficeServiceType97
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketVoidRS")]
public enum InfoGroupBackOfficeServiceType98
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketVoidRQ")]
public enum InfoGroupBackOfficeServiceType99
{
    CDA,
    CDD,
    BSD,
    BSA,
    STPC
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable100
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCAddRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable101
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCDeleteRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable102
{
    Y,
    N
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
public enum InfoGroupFeeGroupFeeTaxesTaxRefundable103
{
    Y,
    N
}
