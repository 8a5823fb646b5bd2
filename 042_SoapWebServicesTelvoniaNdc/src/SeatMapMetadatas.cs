/*
 * Container listing SeatMapMetadata entries.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = false)]
public class SeatMapMetadatas
{
    /// <summary>
    /// Each array entry is written as a direct SeatMapMetadata child; a null array writes no
    /// children.
    /// </summary>
    [XmlElement("SeatMapMetadata")]
    public SeatMapMetadata[] SeatMapMetadata { get; set; }
}
