/*
 * Describes a media item on top of the shared metadata base, using text fields plus nested
 * Dimensions and MediaSource objects. Each property maps to a child element of the same name, and
 * null ones are not written.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "MediaMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("MediaMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class MediaMetadataType3 : MetadataObjectBaseType3
{
    public string Application { get; set; }

    public string Caption { get; set; }

    public string Hint { get; set; }

    public MediaMetadataTypeDimensions3 Dimensions { get; set; }

    public MediaMetadataTypeMediaSource3 MediaSource { get; set; }
}
