/*
 * Container listing SeatMetadata entries.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = false)]
public class SeatMetadatas
{
    /// <summary>
    /// Each array entry is written as a direct SeatMetadata child; a null array writes no children.
    /// </summary>
    [XmlElement("SeatMetadata")]
    public SeatMetadata[] SeatMetadata { get; set; }
}
