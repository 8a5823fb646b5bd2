/*
 * Base class for products priced through a GDS: GetCost hands straight to AskCostFromGds, which a
 * subclass has to override because the base version throws NotSupportedException. Unless
 * overridden, every GDS product reports itself unavailable for booking and describes itself with a
 * generic text.
 */
using System;
using BrivoLio;

namespace EVDEFEN.Midoffice.GdsProducts
{
	public abstract class GdsProduct : ProductBase
	{

		protected GdsProduct(string name, ApplicableEnum applicable) : base(name, applicable) { }

		public string OfficeId { get; set; }

		public virtual decimal AskCostFromGds(DataContext context, string bookingId)
		{
			throw new NotSupportedException("Not possible ask price in abstract class GdsProduct");
		}

		public override bool AvailibeForBooking(DataContext context, string bookingId)
		{
			return false;
		}

		public override string GetDefaultDescription(DataContext context)

		{
			return "Gds Product Base";
		}

		public override decimal GetCost(DataContext context, string bookingId)

		{

			return AskCostFromGds(context, bookingId);

		}
	}
}
