/*
 * Code element whose whole content is the text held in Value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
public class SpecialTypeCode
{
    [XmlText] public string Value { get; set; }
}
