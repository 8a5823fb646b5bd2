using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// A loyalty (frequent flyer) card element of a booking: the card number and vendor, the
	/// passenger it belongs to and the segments it applies to. Stored in the GdsLoyaltyCard table
	/// by booking id and card element id; cards that left the booking are kept, marked deleted.
	/// </summary>
	[DataContract]
	[DbBackendTable("GdsLoyaltyCard")]
	public class GdsLoyaltyCard : PersistentObject
	{
		private const char ListSeparator = ',';

		public GdsLoyaltyCard() : this(false)
		{
		}

		public GdsLoyaltyCard(bool editMode) : base(editMode)
		{
		}

		public GdsLoyaltyCard(string bookingId, string cardElementId, string elementNumber, string cardNumber, string vendorCode,
			string paxIndex, string priorityCode, string[] companyIds, string[] segTattoos) : this(false)
		{
			BookingId = bookingId;
			CardElementId = cardElementId;
			ElementNumber = elementNumber;
			CardNumber = cardNumber;
			VendorCode = vendorCode;
			PaxIndex = paxIndex;
			PriorityCode = priorityCode;
			CompanyIds = companyIds;
			SegTattoos = segTattoos;
		}

		/// <summary>
		/// "&lt;BookingId&gt;/&lt;CardElementId&gt;".
		/// </summary>
		public override string Id
		{
			get => BookingId + "/" + CardElementId;
			protected set
			{
				var i = value?.IndexOf('/') ?? -1;
				if (i < 0) throw new FormatException($"Not a loyalty card id: {value}");
				BookingId = value.Substring(0, i);
				CardElementId = value.Substring(i + 1);
			}
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			return new List<BackendParameter>
			{
				new BackendParameter("BookingId", BookingId, BackendParameterCompareEnum.EQ),
				new BackendParameter("CardElementId", CardElementId, BackendParameterCompareEnum.EQ)
			};
		}

		[DataMember]
		[DbBackendColumn("BookingId", IsKey = true, MaxLength = 50, Order = 1, IsNullable = false)]
		[DbIndex("_bid", 1)]
		public string BookingId { get; set; } = "";

		/// <summary>
		/// The element key in the booking, e.g. "OT:12".
		/// </summary>
		[DataMember]
		[DbBackendColumn("CardElementId", IsKey = true, MaxLength = 50, Order = 2, IsNullable = false)]
		public string CardElementId { get; set; } = "";

		[DataMember]
		[DbBackendColumn("ElementNumber", MaxLength = 20, Order = 3)]
		public string ElementNumber { get; set; }

		[DataMember]
		[DbBackendColumn("CardNumber", MaxLength = 50, Order = 4)]
		public string CardNumber { get; set; }

		[DataMember]
		[DbBackendColumn("VendorCode", MaxLength = 10, Order = 5)]
		public string VendorCode { get; set; }

		[DataMember]
		[DbBackendColumn("PaxIndex", MaxLength = 20, Order = 6)]
		public string PaxIndex { get; set; }

		[DataMember]
		[DbBackendColumn("PriorityCode", MaxLength = 20, Order = 7)]
		public string PriorityCode { get; set; }

		[DataMember]
		[DbBackendColumn("CompanyIds", MaxLength = 250, Order = 8)]
		private string _companyIds;

		[DataMember]
		[DbBackendColumn("SegTattoos", MaxLength = 250, Order = 9)]
		private string _segTattoos;

		[DataMember]
		[DbBackendColumn("IsDeleted", Order = 10, Default = false)]
		public bool IsDeleted { get; set; }

		/// <summary>Carriers the card is also valid on; stored comma-separated.</summary>
		public string[] CompanyIds
		{
			get => SplitList(_companyIds);
			set => _companyIds = JoinList(value);
		}

		/// <summary>Segment tattoos the card applies to; stored comma-separated.</summary>
		public string[] SegTattoos
		{
			get => SplitList(_segTattoos);
			set => _segTattoos = JoinList(value);
		}

		/// <summary>Carriers the card applies to (CompanyIds).</summary>
		public string[] AppliedForCarriers => CompanyIds;

		/// <summary>Segment tattoos the card applies to (SegTattoos).</summary>
		public string[] AppliedForSegmentTattoos => SegTattoos;

		private static string[] SplitList(string value) =>
			string.IsNullOrEmpty(value) ? null : value.Split(ListSeparator);

		private static string JoinList(string[] value) =>
			value == null || value.Length == 0 ? null : string.Join(ListSeparator, value);

		private static List<BackendParameter> GetBookingParameters(string bookingId, bool showDeleted)
		{
			var parameters = new List<BackendParameter>
			{
				new BackendParameter("BookingId", bookingId, BackendParameterCompareEnum.EQ)
			};
			if (!showDeleted)
				parameters.Add(new BackendParameter("IsDeleted", false, BackendParameterCompareEnum.EQ));
			return parameters;
		}

		/// <summary>
		/// The cards of the booking; deleted ones only when <paramref name="showDeleted"/> is set.
		/// </summary>
		public static GdsLoyaltyCard[] GetBookingCards(DataContext context, GdsBooking book, bool showDeleted = false) =>
			ObjectFabric.SearchObjects<GdsLoyaltyCard>(GetBookingParameters(book.GdsBookingId, showDeleted), context, false).ToArray();

		public static async Task<GdsLoyaltyCard[]> GetBookingCardsAsync(DataContext context, GdsBooking book, CancellationToken ct, bool showDeleted = false) =>
			(await ObjectFabric.SearchObjectsAsync<GdsLoyaltyCard>(GetBookingParameters(book.GdsBookingId, showDeleted), context, false, ct).ConfigureAwait(false)).ToArray();
	}
}
