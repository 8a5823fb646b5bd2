/*
 * Concrete OtherFulfillmentLocation element whose content is the service-location address from
 * SrvcLocationAddressType, wrapping one Address element.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = false)]
public class OtherFulfillmentLocation : SrvcLocationAddressType
{
}
