/*
 * Free-form address given as repeated AddressLine elements plus a refs attribute.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
public class SimpleAddrType
{
    /// <summary>
    /// One AddressLine element per array entry, in array order, with no wrapper element.
    /// </summary>
    [XmlElement("AddressLine")] 
    public string[] AddressLine { get; set; }

    [XmlAttribute(DataType = "IDREFS")] 
    public string refs { get; set; }
}
