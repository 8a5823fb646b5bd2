/*
 * Holds a set of tickets with their PNR, carrier, coupon statuses, fare amounts, taxes, refund
 * check result and tester options for Newtonsoft.Json output. SameExcludeTickets decides whether
 * two such sets match apart from their tickets, and AddTickets merges ticket lists by number.
 */
using System.Linq;
using Newtonsoft.Json;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.API.Internal.Refunds.v3;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Tax;

namespace EVDEFEN.API.Internal;

public class VerifiedTickets
{
	[JsonConstructor]
	public VerifiedTickets(
		TicketProcessResult[] tickets,
		bool processed,
		string pnr,
		string carrier,
		string[] couponStatuses,
		MoneyValue total,
		MoneyValue baseFare,
		MoneyValue equivFare,
		MoneyValue taxTotal,
		IEnumerable<GdsTax> tktTaxes,
		CheckRefundResult refundable,
		TesterOptionsEnum testerOptions
	)
	{
		Tickets = tickets;
		Processed = processed;
		Pnr = pnr;
		Carrier = carrier;
		CouponStatuses = couponStatuses;
		Total = total;
		BaseFare = baseFare;
		// An EquivFare with neither currency nor amount becomes null. One with an amount but no
		// currency is kept but not written, because of ShouldSerializeEquivFare.
		EquivFare = equivFare?.Currency == null && (equivFare?.Amount ?? null) == null
			? null
			: equivFare;
		TaxTotal = taxTotal;
		Refundable = refundable;
		TesterOptions = testerOptions;
		// Reuses the array when one is passed, copies other sequences and turns null into an empty
		// array. Both JSON libraries ignore this property, so an instance read back from JSON has
		// no taxes.
		TicketTaxes = (tktTaxes as GdsTax[]) ?? tktTaxes?.ToArray() ?? [];
	}

	[JsonIgnore]
	[System.Text.Json.Serialization.JsonIgnore]
    public GdsTax[] TicketTaxes { get; set; }

	[JsonProperty("tickets", Order = 1)]
	public TicketProcessResult[] Tickets { get; private set; }

	[JsonProperty("processed", Order = 2)]
	public bool Processed { get; }

	[JsonProperty("pnr", Order = 3)]
	public string Pnr { get; }

	[JsonProperty("carrier", Order = 4)]
	public string Carrier { get; }

	[JsonProperty("couponStatuses", Order = 5)]
	public string[] CouponStatuses { get; }

	[JsonProperty("total", Order = 6)]
	public MoneyValue Total { get; }

	[JsonProperty("baseFare", Order = 7)]
	public MoneyValue BaseFare { get; }

	[JsonProperty("equivFare", Order = 8)]
	public MoneyValue EquivFare { get; }

	public bool ShouldSerializeEquivFare() => EquivFare?.Currency != null;

	[JsonProperty("taxTotal", Order = 9)]
	public MoneyValue TaxTotal { get; }

	[JsonProperty("refundable", Order = 10)]
	public CheckRefundResult Refundable { get; }

	[JsonProperty("testOptions", Order = 11)]
	public TesterOptionsEnum TesterOptions { get; }

	/// <summary>
	/// Проверяет, совпадают ли записи
	/// без учёта списка билетов, PNR и статусов купонов.
	/// </summary>
	public bool SameExcludeTickets(VerifiedTickets other)
	{
		// Refundable compares by value through CheckRefundResult's operator, so differing Details
		// make the sets unequal unless RemoveDetails cleared them. The other instance must not be
		// null.
		return Processed == other.Processed
			&& Carrier == other.Carrier
			&& Total == other.Total
			&& BaseFare == other.BaseFare
			&& EquivFare == other.EquivFare
			&& TaxTotal == other.TaxTotal
			&& TesterOptions == other.TesterOptions
			&& Refundable == other.Refundable;
	}

	public void AddTickets(TicketProcessResult[] newTickets)
	{
		// Tickets must be non-null before merging. For existing A, B and new B, C, the result is
		// A, B, C.
		if (newTickets == null || newTickets.Length == 0)
			return;

		// Union keeps the existing tickets first and skips ticket numbers that are already present.
		Tickets = Tickets.UnionBy(newTickets, x => x.TicketNo).ToArray();
	}
}
