/*
 * Pairs an effective date and an expiration date for booking; either element is left out when it
 * is null.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable,
    GeneratedCode("wsdl4core", "1.0.0.0"),
    DebuggerStepThrough,
    DesignerCategory("code"),
    XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCreateRQ")]
public class RedemptionRedeemOfferUnitsBookingDates40
{
    public RedemptionRedeemOfferUnitsBookingDatesEffectiveDate40 EffectiveDate;

    public RedemptionRedeemOfferUnitsBookingDatesExpirationDate40 ExpirationDate;
}
