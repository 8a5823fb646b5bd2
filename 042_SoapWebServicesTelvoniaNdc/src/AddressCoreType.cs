/*
 * Base address content: one nested Address block plus a refs attribute, extended by
 * AddressDetailType.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlInclude(typeof(AddressDetailType))]
[XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
public class AddressCoreType
{
    public AddressCoreTypeAddress Address { get; set; }

    /// <summary>
    /// Typed as IDREFS, so the value is a space-separated list of XML IDs.
    /// </summary>
    [XmlAttribute(DataType = "IDREFS")] public string refs { get; set; }
}
