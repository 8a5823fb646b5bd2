/*
 * Named subtype that adds nothing to SocialMediaQualifierType; the base type's XmlInclude points
 * to it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
public class SocialQualiferType : SocialMediaQualifierType
{
}
