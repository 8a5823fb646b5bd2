/*
 * City element carried as a class whose only content is its text, held in Value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
public class PaymentAddrTypeCity
{
    [XmlText] public string Value { get; set; }
}
