/*
 * Anonymous XML type whose string Value becomes the element's text content, with no attributes or
 * child elements.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class OfferIncentiveTypeIncentiveOfferSubCode3
{
    [XmlText]
    public string Value { get; set; }
}
