/*
 * Describes a ticketing carrier with the passenger and segment tattoos it covers, and tests
 * whether another tattoo set matches either list by the same rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace EVDEFEN.Travel.DataFabric
{
	public class TicketingCarrier
	{
		public string CarrierCode { get; set; }
		public string[] PaxTattoos { get; set; }
		public string[] SegmentTattoos { get; set; }
		public bool InflictedCarrier { get; set; }
		public bool SamePaxes(IEnumerable<string> compare)
		{
			// An array input is used as it is; any other sequence is copied once, so Length and
			// repeated lookups work on it.
			string[] compareArray = compare as string[] ?? compare?.ToArray();
			// Null and empty count as the same: both missing gives true, and only one missing
			// gives false.
			if ((PaxTattoos == null || PaxTattoos.Length == 0) && (compareArray == null || compareArray.Length == 0)) return true;
			else if ((PaxTattoos == null || PaxTattoos.Length == 0) || (compareArray == null || compareArray.Length == 0)) return false;
			else if (PaxTattoos.Length != compareArray.Length) return false;
			else
			{
				// Order is ignored: once the lengths are equal, each compared tattoo must occur in
				// PaxTattoos, so {1,2} matches {2,1}.
				foreach (string oneCompare in compareArray)
				{
					if (!PaxTattoos.Contains(oneCompare)) return false;
				}
				return true;
			}
		}
		public bool SameSegments(IEnumerable<string> compare)
		{
			string[] compareArray = compare as string[] ?? compare?.ToArray();
			if ((SegmentTattoos == null || SegmentTattoos.Length == 0) && (compareArray == null || compareArray.Length == 0)) return true;
			else if ((SegmentTattoos == null || SegmentTattoos.Length == 0) || (compareArray == null || compareArray.Length == 0)) return false;
			else if (SegmentTattoos.Length != compareArray.Length) return false;
			else
			{
				foreach (string oneCompare in compareArray)
				{
					if (!SegmentTattoos.Contains(oneCompare)) return false;
				}
				return true;
			}
		}
	}
}
