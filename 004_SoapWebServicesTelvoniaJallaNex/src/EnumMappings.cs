namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType12
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType13
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType14
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType15
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType16
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType2
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType3
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType4
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType5
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType6
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType7
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType8
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupFareType9
{
    NEGO,
    PUBL,
    UNDF,
    A35F,
    CA35,
    CNFR,
    DDFR,
    A15F,
    CA15,
    CDDF,
    LCCB,
    LCCI,
    BOTH,
    MANU
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType1
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketExchangeRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType10
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketImageRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType11
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType12
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType13
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType14
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType15
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType16
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType2
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType3
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType4
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType5
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType6
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType7
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType8
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesEndorsementType9
{
    A,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted1
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketExchangeRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted10
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketImageRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted11
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted12
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted13
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted14
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted15
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted16
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted2
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted3
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted4
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted5
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted6
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted7
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted8
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted9
{
    L,
    E,
    O
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit1
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketExchangeRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit10
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketImageRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit11
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit12
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit13
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit14
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit15
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit16
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit2
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit3
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit4
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit5
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit6
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit7
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit8
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit9
{
    N,
    H,
    D,
    M
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType
{
    A,
    P
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType1
{
    A,
    P
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketExchangeRQ")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType10
{
    A,
    P
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketImageRS")]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
public enum TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType11
{
    A,
    P
}
