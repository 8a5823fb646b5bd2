/*
 * Adds no members of its own, so OfferInstructionMetadataType elements carry only the base
 * metadata child and attributes under their own schema type name.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(TypeName = "OfferInstructionMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("OfferInstructionMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
	public class OfferInstructionMetadataType8 : MetadataObjectBaseType8
	{
	}
}
