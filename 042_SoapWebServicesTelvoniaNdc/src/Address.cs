/*
 * Holds one XML address element whose content is a single AddressCore or AddressDetail child.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = false)]
public class Address
{
    /// <summary>
    /// The serializer writes AddressCore or AddressDetail according to Item's runtime type, and on
    /// reading sets Item to the matching class.
    /// </summary>
    [XmlElement("AddressCore", typeof(AddressCore))]
    [XmlElement("AddressDetail", typeof(AddressDetail))]
    public AddressCoreType Item { get; set; }
}
