/*
 * Social media qualifier content: service, user and email address children plus refs. XmlInclude
 * registers the SocialQualiferType subclass, so its instances can stand where this type is
 * declared and are written with an xsi:type marker.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlInclude(typeof(SocialQualiferType))]
[XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
public class SocialMediaQualifierType
{
    public SocialMediaQualifierTypeService Service { get; set; }

    public SocialMediaQualifierTypeUser User { get; set; }

    public SocialMediaQualifierTypeEmailAddress EmailAddress { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}
