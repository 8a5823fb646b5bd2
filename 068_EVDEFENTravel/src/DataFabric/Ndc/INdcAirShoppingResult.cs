/*
 * Shopping result contract holding an owner, a response ID, origin-destination groups and shared
 * data lists. Offers sit inside each group, and the flat Offers array is marked obsolete. The
 * nested IOriginDestination and IOffer are separate from the namespace-level interfaces with the
 * same names.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc
{
	public interface INdcAirShoppingResult
	{
		string Owner
		{
			get; set;
		}

		string ResponseID
		{
			get; set;
		}

		IOriginDestination[] OriginDestinations
		{
			get; set;
		}

		INdcDataLists NdcLists
		{
			get; set;
		}

		/// <summary>
		/// Obsolete with only a message produces a compiler warning, not an error, wherever the
		/// property is used.
		/// </summary>
		[System.Obsolete("Property is deprecated, please use OriginDestinations instead.")]
		IOffer[] Offers
		{
			get;
			set;
		}

		/// <summary>
		/// Inside this interface, IOffer and IOriginDestination resolve to these nested types, not
		/// to the namespace-level ones.
		/// </summary>
		public interface IOriginDestination
		{
			string ComposedHeader
			{
				get; set;
			}

			IOffer[] Offers
			{
				get; set;
			}
		}

		public interface IOffer
		{
			string OfferID
			{
				get; set;
			}

			string Owner
			{
				get; set;
			}

			string MatchResult
			{
				get; set;
			}

			string Application
			{
				get; set;
			}

			IPricedPaxType[] PricedPaxTypes
			{
				get; set;
			}

			BrivoLio.MoneyValue TotalPrice
			{
				get; set;
			}

			ISegment[] Segments
			{
				get; set;
			}

			INdcOfferItem[] OfferItems
			{
				get; set;
			}

			string FlightGroup
			{
				get; set;
			}

			string[] ShoppingFlightRefs
			{
				get; set;
			}

			string _OnOff
			{
				get; set;
			}
		}
	}
}
