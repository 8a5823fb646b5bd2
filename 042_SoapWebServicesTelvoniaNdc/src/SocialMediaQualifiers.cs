/*
 * Concrete SocialMediaQualifiers element; its content passes unchanged through SocialQualiferType
 * from SocialMediaQualifierType.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = false)]
public class SocialMediaQualifiers : SocialQualiferType
{
}
