/*
 * Maps the FareType XML type as a fare code, an optional fare detail element and an IDREFS
 * attribute, and leaves null members out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "FareType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("FareType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class FareType9
{
    [XmlElement]
    public string FareCode { get; set; }

    [XmlElement]
    public FareDetail9 FareDetail { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}
