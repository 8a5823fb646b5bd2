/*
 * Orders carrier brand codes so that codes with a fare-basis regex matching any supplied fare
 * basis come first, with brand name breaking ties.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions
{
	internal class CarrierBrandCodeComparer : IComparer<CarrierBrandCode>
	{
		#region Private fields
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string[] allFarebasises;
		#endregion Private fields

		public CarrierBrandCodeComparer(string[] allFarebasises) => this.allFarebasises = allFarebasises;

		#region IComparer<CarrierBrandCode> Members

		public int Compare(CarrierBrandCode x, CarrierBrandCode y)
		{
			// Nulls sort ahead of any code, and two nulls are equal.
			if (x == null && y == null)
				return 0;
			else if (x == null)
				return -1;
			else if (y == null)
				return 1;
			else
			{
				// Tests every regex against every fare basis until one matches.
				bool xMatches = x.FarebasisRegexes.Any(r => allFarebasises.Any(r.IsMatch));
				bool yMatches = y.FarebasisRegexes.Any(r => allFarebasises.Any(r.IsMatch));

				// If x matches and y does not, the result is -1 and x comes first. If both match
				// or neither does, Brand is compared ordinally.
				if (xMatches && !yMatches)
					return -1;
				else if (!xMatches && yMatches)
					return 1;
				else
					return string.CompareOrdinal(x.Brand, y.Brand);
			}
		}

		#endregion IComparer<CarrierBrandCode> Members
	}
}
