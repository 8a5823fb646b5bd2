using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// A mailing or billing address written in a booking (Amadeus AM/ element), stored in the
	/// Address table under the booking, one per address type.
	/// </summary>
	[DataContract]
	[DbBackendTable("Address")]
	public class Address : PersistentObject
	{
		public Address(bool editMode) : base(editMode)
		{
		}

		/// <summary>A new address of the booking.</summary>
		public Address(GdsBooking book) : base(true)
		{
			GdsBookingId = book?.Id;
		}

		[DataMember]
		[DbBackendColumn(Order = 1, IsKey = true, MaxLength = 50)]
		[DbForeignKey("_bid", typeof(GdsBooking), nameof(GdsBooking.Id), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
		public string GdsBookingId { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 2, IsKey = true, ConvertTo = typeof(string), MaxLength = 30)]
		public AddressTypeEnum AddressType { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 3, MaxLength = 100)]
		public string Name { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 4, MaxLength = 100)]
		public string CompanyName { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 5, MaxLength = 200)]
		public string Line1 { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 6, MaxLength = 200)]
		public string Line2 { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 7, MaxLength = 50)]
		public string PostOfficeBox { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 8, MaxLength = 100)]
		public string CityName { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 9, MaxLength = 100)]
		public string State { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 10, MaxLength = 20)]
		public string Zip { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 11, MaxLength = 100)]
		public string CountryName { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 12, MaxLength = 2)]
		public string CountryCode { get; set; }

		/// <summary>
		/// Sets the country as the booking system wrote it; a two-letter text is also taken as
		/// the country code.
		/// </summary>
		public void SetCountryName(string country)
		{
			CountryName = string.IsNullOrWhiteSpace(country) ? null : country.Trim();
			CountryCode = CountryName?.Length == 2 ? CountryName.ToUpperInvariant() : null;
		}

		/// <summary>Booking id and address type, for example "ABC123_Postal".</summary>
		public override string Id
		{
			get => GdsBookingId + "_" + AddressType;
			protected set
			{
				if (string.IsNullOrWhiteSpace(value)) return;
				int i = value.LastIndexOf('_');
				if (i < 0) return;
				GdsBookingId = value.Substring(0, i);
				if (System.Enum.TryParse<AddressTypeEnum>(value.Substring(i + 1), out var type))
					AddressType = type;
			}
		}

		public override List<BackendParameter> GetSelectParameters(string tableName) =>
			new()
			{
				new BackendParameter(nameof(GdsBookingId), GdsBookingId, BackendParameterCompareEnum.EQ),
				new BackendParameter(nameof(AddressType), AddressType.ToString(), BackendParameterCompareEnum.EQ),
			};
	}
}
