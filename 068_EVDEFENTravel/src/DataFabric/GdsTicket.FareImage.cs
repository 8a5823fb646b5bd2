using System.Runtime.Serialization;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// Fare figures read from a ticket image (gross, net and alternate-currency amounts, YQ,
	/// service fee, fare basis), stored as the ticket image gives them.
	/// </summary>
	public partial class GdsTicket
	{
		/// <summary>
		/// Currency code of the ticket's fare line.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 15, MaxLength = 3)]
		public string Currency { get; set; }

		/// <summary>
		/// Not-discounted gross fare amount, in Currency.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 15)]
		public decimal Amount { get; set; }

		/// <summary>
		/// Not-discounted net fare amount, in Currency.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 15)]
		public decimal AmountNd { get; set; }

		/// <summary>
		/// Fare amount in the alternate currency, or null when there is none.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 15)]
		public decimal? AmountAlt { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 15, MaxLength = 3)]
		public string AmountAltCurr { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 15)]
		public decimal YQAmount { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 15)]
		public decimal ServiceFee { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 16)]
		public decimal CommissionPayableAmount { get; set; }

		/// <summary>
		/// Ticket-level fare basis code.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 16, MaxLength = 20)]
		public string FareBase { get; set; }

		/// <summary>
		/// Total calculated fare as the ticket image gives it.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 16)]
		public string CalculatedFare { get; set; }
	}
}
