/*
 * Passenger metadata that adds a NameDetail child to the base metadata attributes.
 * PassengerMetadata4 derives from it, and the base class lists it among its included types.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(TypeName = "PassengerMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("PassengerMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
	public class PassengerMetadataType8 : MetadataObjectBaseType8
	{
		private PassengerMetadataTypeNameDetail8 nameDetailField;

		public PassengerMetadataTypeNameDetail8 NameDetail
		{
			get
			{
				return this.nameDetailField;
			}
			set
			{
				this.nameDetailField = value;
			}
		}
	}
}
