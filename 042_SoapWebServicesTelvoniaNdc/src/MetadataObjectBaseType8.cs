/*
 * Base class for the metadata elements of the order change request model. XmlSerializer uses it to
 * read and write a metadata object's optional AugmentationPoint child and its refs and MetadataKey
 * attributes, which every derived metadata type inherits. A member declared as this base type can
 * hold any subclass in the XmlInclude list below. When writing such a member, the serializer adds
 * xsi:type to name the subclass, and when reading it uses that value to pick the class.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	// A subclass missing from this list makes the serializer throw when it meets an instance of it
	// in a base-typed member. Add each new metadata type here.
	[Serializable]
	[XmlInclude(typeof(PassengerMetadataType8))]
	[XmlInclude(typeof(SeatMapMetadataType8))]
	[XmlInclude(typeof(SeatMetadataType8))]
	[XmlInclude(typeof(OfferTermsMetadataType8))]
	[XmlInclude(typeof(OfferInstructionMetadataType8))]
	[XmlInclude(typeof(OfferItemMetadataType9))]
	[XmlInclude(typeof(MediaMetadataType8))]
	[XmlInclude(typeof(ItineraryMetadataType8))]
	[XmlInclude(typeof(FlightMetadataType9))]
	[XmlInclude(typeof(DisclosureMetadataType8))]
	[XmlInclude(typeof(DirectionsMetadataType8))]
	[XmlInclude(typeof(BaggageQueryMetadataType8))]
	[XmlInclude(typeof(BaggageDisclosureMetadataType8))]
	[XmlInclude(typeof(BaggageDetailMetadataType8))]
	[XmlInclude(typeof(BaggageCheckedMetadataType8))]
	[XmlInclude(typeof(BaggageCarryOnMetadataType8))]
	[XmlInclude(typeof(ZoneMetadataType8))]
	[XmlInclude(typeof(StateProvMetadataType8))]
	[XmlInclude(typeof(RuleMetadataType9))]
	[XmlInclude(typeof(PriceMetadataType8))]
	[XmlInclude(typeof(PenaltyMetadataType8))]
	[XmlInclude(typeof(PaymentFormMetadataType8))]
	[XmlInclude(typeof(LanguageMetadataType8))]
	[XmlInclude(typeof(EquivalentID_MetadataType8))]
	[XmlInclude(typeof(DescriptionMetadataType8))]
	[XmlInclude(typeof(CurrencyMetadataType8))]
	[XmlInclude(typeof(CountryMetadataType8))]
	[XmlInclude(typeof(ContentMetadataType8))]
	[XmlInclude(typeof(ContactMetadataType8))]
	[XmlInclude(typeof(CodesetMetadataType8))]
	[XmlInclude(typeof(CityMetadataType8))]
	[XmlInclude(typeof(AirportMetadataType9))]
	[XmlInclude(typeof(AircraftMetadataType8))]
	[XmlInclude(typeof(AddressMetadataType9))]
	[XmlType(TypeName = "MetadataObjectBaseType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("MetadataObjectBaseType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
	public class MetadataObjectBaseType8
	{
		private AugmentationPoint8 augmentationPointField;

		private string refsField;

		private string metadataKeyField;

		public AugmentationPoint8 AugmentationPoint
		{
			get
			{
				return this.augmentationPointField;
			}
			set
			{
				this.augmentationPointField = value;
			}
		}

		// A whitespace-separated list of ID values naming the objects this metadata applies to.
		// DataType IDREFS maps it to that schema type.
		[XmlAttribute(DataType = "IDREFS")]
		public string refs
		{
			get
			{
				return this.refsField;
			}
			set
			{
				this.refsField = value;
			}
		}

		// Written as an ID attribute so that other elements' refs can point at it. The ID schema
		// type expects it to be a valid XML name that is unique in the document.
		[XmlAttribute(DataType = "ID")]
		public string MetadataKey
		{
			get
			{
				return this.metadataKeyField;
			}
			set
			{
				this.metadataKeyField = value;
			}
		}
	}
}
