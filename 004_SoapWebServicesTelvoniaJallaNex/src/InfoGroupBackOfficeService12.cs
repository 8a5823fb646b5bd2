using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
public class InfoGroupBackOfficeService12
{
    [XmlElement("SegmentIDRef")]
    public SegmentIDRef111[] SegmentIDRef;

    [XmlAttribute]
    public InfoGroupBackOfficeServiceType12 Type;

    [XmlIgnore]
    public bool TypeSpecified;

    [XmlAttribute]
    public string Text;

    [XmlAttribute]
    public InfoGroupBackOfficeServiceOffer12 Offer;

    [XmlIgnore]
    public bool OfferSpecified;
}
