/*
 * Maps an order's payment, deposit, naming and bilateral time limits, each written as an optional
 * element.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public class OrderTypeTimeLimits9
{
    [XmlElement]
    public OrderTypeTimeLimitsPaymentTimeLimit9 PaymentTimeLimit { get; set; }

    [XmlElement]
    public DepositTimeLimit9 DepositTimeLimit { get; set; }

    [XmlElement]
    public NamingTimeLimit9 NamingTimeLimit { get; set; }

    [XmlElement]
    public BilateralTimeLimits9 BilateralTimeLimits { get; set; }
}

/// <summary>
/// Reuses the date content of CoreDateGrpType9 and adds only an IDREFS attribute.
/// </summary>
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public class OrderTypeTimeLimitsPaymentTimeLimit9 : CoreDateGrpType9
{
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}
