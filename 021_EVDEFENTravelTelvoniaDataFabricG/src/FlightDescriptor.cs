/*
 * Declares a flight descriptor with route, departure, cabin and segment arrays, plus internal
 * price holders that group valued segments with money totals and passenger indexes.
 */
using System;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds {
	public class FlightDescriptor {
		public string DepartureCode { get; set; }
		public string ArrivalCode { get; set; }

		public DateTime DepartureDateTime { get; set; }
			
		public AirShoppingCabinClassOption CabinClass { get; set; }

		/// <summary>
		/// The internal setter means only code in the same assembly can assign the valued segments.
		/// </summary>
		public FlightSegmentValuedDescriptor[] FlightSegmentValuedDescriptors { get; internal set; } = null;

		public FlightSegmentDescriptor[] Segments { get; } = null;
	}

	internal class MyPriceClass {
		public MyPrice[] Price { get; set; }
	}

	internal class MyPrice {
		/// <summary>
		/// Typed as object, so callers must cast it to use it.
		/// </summary>
		public object RsPrice { get; set; }

		public string TypeRequested { get; set; }
		public string TypePriced { get; set; }

		public FlightSegmentValuedDescriptor[] OriginDestFlightSegmentValuedDescriptors { get; set; }
		public MoneyValue OriginDestTotal { get; set; }
		public MoneyValue OriginDestBaseFare { get; set; }
		public MoneyValue OriginDestTaxTotal { get; set; }
		public MoneyValue OriginDestEquivFare { get; set; }
		public string[] OriginDestPaxIndexes { get; set; }
	}

}
