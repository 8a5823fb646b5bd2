/*
 * Service-location address holding one Address element, which in turn wraps an AddressCore or
 * AddressDetail.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
public class SrvcLocationAddressType
{
    public Address Address { get; set; }
}
