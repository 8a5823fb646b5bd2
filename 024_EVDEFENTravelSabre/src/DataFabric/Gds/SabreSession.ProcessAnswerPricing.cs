using EVDEFEN.Travel.DataFabric;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
	public partial class SabreSession
	{
		/// <summary>
		/// Reads a fare-pricing reply with the settings of the pricing that was sent: card fees
		/// count when the pricing pays by card, the carrier counts as inflicted when the pricing
		/// enforces one.
		/// </summary>
		public GdsEvaluation[] ProcessAnswer_OTA_AirPriceRS(BrivoLio.DataContext context, GdsBooking book, OTA_AirPriceRS answer, IGdsPricing pricing)
		{
			return ProcessAnswer_OTA_AirPriceRS(context, book, answer, pricing.Card != null, pricing.FareType,
				!string.IsNullOrWhiteSpace(pricing.EnforcedCarrier), pricing.Paxes, pricing.Markup, pricing.MarkupTicketDesignator,
				pricing.Index, pricing.ProhibitFarePenalty, pricing.CorporateCodes, pricing.ForceCorporateCodesUse,
				pricing.TourCode, pricing.TourCodeType, pricing.ForcedTourCode);
		}
	}
}
