/*
 * Container for a list of AddressMetadata entries.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = false)]
public class AddressMetadatas
{
    /// <summary>
    /// Each entry is written as a direct AddressMetadata child with no extra wrapper.
    /// </summary>
    [XmlElement("AddressMetadata")]
    public AddressMetadata[] AddressMetadata { get; set; }
}
