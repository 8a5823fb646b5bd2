/*
 * Groups the metadata sent with an order change. Passenger entries repeat directly as
 * PassengerMetadata elements with no wrapper. Other metadata items sit inside a single Other
 * wrapper as OtherMetadata elements.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot(Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
	public class OrdChangeMetadataType
	{
		private PassengerMetadata4[] passengerMetadataField;

		private OrdChangeMetadataTypeOtherMetadata[] otherField;

		[XmlElement("PassengerMetadata")]
		public PassengerMetadata4[] PassengerMetadata
		{
			get
			{
				return this.passengerMetadataField;
			}
			set
			{
				this.passengerMetadataField = value;
			}
		}

		/// <summary>
		/// Null entries in this array are left out instead of being written as nil elements.
		/// </summary>
		[XmlArrayItem("OtherMetadata", IsNullable = false)]
		public OrdChangeMetadataTypeOtherMetadata[] Other
		{
			get
			{
				return this.otherField;
			}
			set
			{
				this.otherField = value;
			}
		}
	}
}
