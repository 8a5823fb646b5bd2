/*
 * Anonymous XML type for a media item's MediaSource element. It has five string child elements,
 * and each is written only when not null.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class MediaMetadataTypeMediaSource3
{
    public string Code { get; set; }
    
    public string Version { get; set; }
    
    public string FileName { get; set; }
    
    public string Symbology { get; set; }
    
    public string Copyright { get; set; }
}
