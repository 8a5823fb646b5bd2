using System.Runtime.Serialization;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// Coupon fare figures read from a ticket image: whether the coupon is priced in local
	/// currency, its equivalent amount and currency, and the booking element it stands for.
	/// </summary>
	public partial class GdsTicketCoupon
	{
		/// <summary>
		/// True when the coupon's fare is given in local currency, so that its equivalent amount
		/// (EquivAmount) is the one to use.
		/// </summary>
		[DataMember]
		public bool LocalFare { get; set; }

		/// <summary>
		/// Equivalent fare amount of the coupon, or null when the image gives none.
		/// </summary>
		[DataMember]
		public decimal? EquivAmount { get; set; }

		/// <summary>
		/// Currency code of the coupon's equivalent amount.
		/// </summary>
		[DataMember]
		public string CurrencyCode { get; set; }

		/// <summary>
		/// Element number (tattoo) of the booking's segment this coupon stands for.
		/// </summary>
		[DataMember]
		public int? ElementNumber { get; set; }

		/// <summary>
		/// The coupon's equivalent amount; zero when none is known.
		/// </summary>
		public decimal GetEquivEquiv() => EquivAmount ?? 0m;
	}
}
