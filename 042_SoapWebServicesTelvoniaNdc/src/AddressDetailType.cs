/*
 * Extends the core address with a list of directions.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
public class AddressDetailType : AddressCoreType
{
    /// <summary>
    /// Serialized as a Directions wrapper with one Direction child per entry; a null array omits
    /// the wrapper.
    /// </summary>
    [XmlArrayItem("Direction", IsNullable = false)]
    public Direction[] Directions { get; set; }
}
