/*
 * Immutable result of a carrier refundable rule lookup: either a not-found marker or the waiver,
 * endorsement, tour, free-text and routing values of a match. Newtonsoft.Json rebuilds it through
 * the full constructor, and a nested comparer gives value equality over all eight properties.
 */
using System.Collections.Generic;

namespace EVDEFEN.Travel.Processor
{
	public class CarrierRulesRefundableResult
	{
		/// <summary>
		/// With no argument this builds a not-found result whose strings stay null and whose copy
		/// flag is false.
		/// </summary>
		public CarrierRulesRefundableResult(bool isFound = false) => IsFound = isFound;

		[Newtonsoft.Json.JsonConstructorAttribute]
		public CarrierRulesRefundableResult(string waiverCode, string amadeusWaiverOption, bool copyWaiverCodeToEndorsement, string endorsement,
			string tourCode, string freeText, string routingCode)
		{
			// Any result built from field values counts as found, whatever those values are, even
			// all nulls.
			IsFound = true;
			WaiverCode = waiverCode;
			AmadeusWaiverOption = amadeusWaiverOption;
			CopyWaiverCodeToEndorsement = copyWaiverCodeToEndorsement;
			Endorsement = endorsement;
			TourCode = tourCode;
			FreeText = freeText;
			RoutingCode = routingCode;
		}

		public bool IsFound { get; }
		public string WaiverCode { get; }
		public string AmadeusWaiverOption { get; }
		public bool CopyWaiverCodeToEndorsement { get; }
		/// <summary>
		/// Newtonsoft.Json calls this by naming convention to decide whether to write
		/// CopyWaiverCodeToEndorsement, so the flag is omitted for not-found results and whenever
		/// WaiverCode is null, empty or whitespace.
		/// </summary>
		public bool ShouldSerializeCopyWaiverCodeToEndorsement()
		{
			return IsFound && !string.IsNullOrWhiteSpace(WaiverCode);
		}
		public string Endorsement { get; }
		public string TourCode { get; }
		public string FreeText { get; }
		public string RoutingCode { get; }

		public static IEqualityComparer<CarrierRulesRefundableResult> CarrierRulesRefundableResultComparer { get; } = new CarrierRulesRefundableResultEqualityComparer();
		private sealed class CarrierRulesRefundableResultEqualityComparer : IEqualityComparer<CarrierRulesRefundableResult>
		{
			public bool Equals(CarrierRulesRefundableResult x, CarrierRulesRefundableResult y)
			{
				if (ReferenceEquals(x, y)) return true;
				if (ReferenceEquals(x, null)) return false;
				if (ReferenceEquals(y, null)) return false;
				// An instance of a derived type never equals a base instance, even with identical
				// values.
				if (x.GetType() != y.GetType()) return false;
				// Strings compare ordinally and case-sensitively, so "ab" and "AB" differ, while
				// null equals only null.
				return x.IsFound == y.IsFound && x.WaiverCode == y.WaiverCode &&
					x.AmadeusWaiverOption == y.AmadeusWaiverOption && x.CopyWaiverCodeToEndorsement == y.CopyWaiverCodeToEndorsement &&
					x.Endorsement == y.Endorsement && x.TourCode == y.TourCode && x.FreeText == y.FreeText && x.RoutingCode == y.RoutingCode;
			}

			public int GetHashCode(CarrierRulesRefundableResult obj)
			{
				// Each step multiplies the running hash by 397 and XORs in the next field, with
				// null fields adding 0; unchecked lets the multiplication wrap on overflow instead
				// of throwing.
				unchecked
				{
					var hashCode = obj.IsFound.GetHashCode();
					hashCode = (hashCode * 397) ^ (obj.WaiverCode != null ? obj.WaiverCode.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (obj.AmadeusWaiverOption != null ? obj.AmadeusWaiverOption.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ obj.CopyWaiverCodeToEndorsement.GetHashCode();
					hashCode = (hashCode * 397) ^ (obj.Endorsement != null ? obj.Endorsement.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (obj.TourCode != null ? obj.TourCode.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (obj.FreeText != null ? obj.FreeText.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (obj.RoutingCode != null ? obj.RoutingCode.GetHashCode() : 0);
					return hashCode;
				}
			}
		}
	}
}
