/*
 * Seat metadata that adds a free-text SeatStatus element to the inherited metadata attributes. The
 * value is not checked against any code list here, and a null value omits the element.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(TypeName = "SeatMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("SeatMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
	public class SeatMetadataType8 : MetadataObjectBaseType8
	{
		private string seatStatusField;

		public string SeatStatus
		{
			get
			{
				return this.seatStatusField;
			}
			set
			{
				this.seatStatusField = value;
			}
		}
	}
}
