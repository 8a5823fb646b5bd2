/*
 * Holds the immutable outcome of a carrier refundable-rule lookup: waiver, endorsement, tour code,
 * free text and routing values, plus an IsFound flag. The bool constructor yields a result with
 * every string null. The JSON constructor always marks the result as found. The static comparer
 * compares results by content, so equal lookups can be deduplicated or used as dictionary keys.
 */
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor;

public class CarrierRulesRefundableResult
{
    public static IEqualityComparer<CarrierRulesRefundableResult> CarrierRulesRefundableResultComparer { get; } = new CarrierRulesRefundableResultEqualityComparer();

    public CarrierRulesRefundableResult(bool isFound = false)
    {
        IsFound = isFound;
    }

    [JsonConstructor]
    public CarrierRulesRefundableResult(string waiverCode, string amadeusWaiverOption, bool copyWaiverCodeToEndorsement,
    string endorsement, string tourCode, string freeText, string routingCode)
    {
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
    /// Newtonsoft calls ShouldSerialize{Property} to decide whether to write
    /// CopyWaiverCodeToEndorsement. The flag is omitted unless the result is found and has a
    /// non-blank waiver code.
    /// </summary>
    public bool ShouldSerializeCopyWaiverCodeToEndorsement() => IsFound && !string.IsNullOrWhiteSpace(WaiverCode);
    public string Endorsement { get; }
    public string TourCode { get; }
    public string FreeText { get; }
    public string RoutingCode { get; }

    [SuppressMessage("ReSharper", "CompareOfFloatsByEqualityOperator")]
    private sealed class CarrierRulesRefundableResultEqualityComparer : IEqualityComparer<CarrierRulesRefundableResult>
    {
        public bool Equals(CarrierRulesRefundableResult x, CarrierRulesRefundableResult y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (ReferenceEquals(x, null)) return false;
            if (ReferenceEquals(y, null)) return false;
            // The exact type check means an instance of a derived type never equals a base
            // instance, even when all fields match.
            if (x.GetType() != y.GetType()) return false;
            return x.IsFound == y.IsFound && x.WaiverCode == y.WaiverCode && x.AmadeusWaiverOption == y.AmadeusWaiverOption && x.CopyWaiverCodeToEndorsement == y.CopyWaiverCodeToEndorsement && x.Endorsement == y.Endorsement && x.TourCode == y.TourCode && x.FreeText == y.FreeText && x.RoutingCode == y.RoutingCode;
        }

        public int GetHashCode(CarrierRulesRefundableResult obj)
        {
            unchecked
            {
                var hashCode = obj.IsFound.GetHashCode();
                // Uses the multiply-by-397-and-xor pattern inside unchecked, so overflow wraps
                // instead of throwing. Null strings contribute 0, which agrees with Equals
                // treating two nulls as equal.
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
