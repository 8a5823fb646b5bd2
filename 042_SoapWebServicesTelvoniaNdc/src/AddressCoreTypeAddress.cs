/*
 * Nested address block offering payment, simple and structured forms as separate optional child
 * elements in declaration order; a null property writes no element.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
public class AddressCoreTypeAddress
{
    public PaymentAddress PaymentAddress { get; set; }
    public SimpleAddress SimpleAddress { get; set; }
    public StructuredAddress StructuredAddress { get; set; }
}
