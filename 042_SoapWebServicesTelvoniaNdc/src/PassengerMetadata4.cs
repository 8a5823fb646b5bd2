/*
 * Gives PassengerMetadataType8 the element name PassengerMetadata as an anonymous type, so it
 * serializes inline with the inherited name details and attributes.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("PassengerMetadata", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class PassengerMetadata4 : PassengerMetadataType8
	{
	}
}
