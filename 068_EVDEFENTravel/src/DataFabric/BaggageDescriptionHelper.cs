/*
 * Turns baggage allowance codes such as "2PC" or "20K" into localized passenger-facing text,
 * either plain or as HTML with a link to the operating carrier's checked baggage rules. Each
 * public formatter first calls GetQuantity, which maps a code to a count and a unit, with -1 for
 * no data and 0 for none. It then picks a PublicStrings format from that result. The rules link
 * comes from GetSeeRulesUrl or its async twin, which look up the carrier, its details and its
 * checked-baggage web link through the DataContext passed in; GetSeeRulesSuffix wraps that URL in
 * an anchor for HTML output. The three-code ToHumanString merges adult, child and infant codes
 * into one sentence when they agree, and writes one line per passenger type when they differ.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using BrivoLio.Settings;
using EVDEFEN.I18n;
using BrivoLio;
using Serilog;

namespace EVDEFEN.Travel.DataFabric
{
    public static class BaggageDescriptionHelper
    {
        public static string ToHumanString(DataContext context, string baggageAdt, string baggageChd, string baggageInf, string operatingCarrier, bool asHtml)
        {
            // Counts non-null codes, not non-blank ones, and the fallback below skips blanks, so a
            // lone adult code of " " gives a count of 1 and a null baggage; the single-code
            // overload then reports that as no info.
            int baggageTypeCount = (baggageAdt == null ? 0 : 1) + (baggageChd == null ? 0 : 1) + (baggageInf == null ? 0 : 1);
            // baggage becomes the first non-blank code in adult, child, infant order, and the
            // agreement test below compares every other code against it.
            string baggage = baggageAdt;
            if (string.IsNullOrWhiteSpace(baggage))
                baggage = baggageChd;
            if (string.IsNullOrWhiteSpace(baggage))
                baggage = baggageInf;

            string rslt = null;
            // With one supplied code no passenger labels are needed, so the single-code wording is
            // used.
            if (baggageTypeCount == 1)
            {
                return ToHumanString(context, baggage, operatingCarrier, asHtml);
            }
            if (baggageTypeCount > 1)
            {
                // Blank codes are ignored here. If every non-blank code equals the reference code,
                // for example adult "1PC", child "1PC" and infant null, the shared "each" wording
                // is used once instead of one line per passenger type.
                if (
                    (string.IsNullOrWhiteSpace(baggageAdt) || baggage == baggageAdt) &&
                    (string.IsNullOrWhiteSpace(baggageChd) || baggage == baggageChd) &&
                    (string.IsNullOrWhiteSpace(baggageInf) || baggage == baggageInf))
                {
                    BaggageQuantityTypeEnum quantityTypeEnum;
                    var quantity = GetQuantity(baggage, out quantityTypeEnum);
                    if (quantity < 0)
                        rslt = string.Format(PublicStrings.BaggageNoInfo, GetSeeRulesSuffix(context, operatingCarrier, asHtml)).TrimEnd();
                    else if (quantity == 0)
                        rslt = string.Format(PublicStrings.BaggageNo, GetSeeRulesSuffix(context, operatingCarrier, asHtml)).TrimEnd();
                    else
                        switch (quantityTypeEnum)
                        {
                            case BaggageQuantityTypeEnum.Piece:
                                // The piece format receives the GetPluralString result for the
                                // count rather than the raw number, while the kg and pound formats
                                // below receive the number itself.
                                rslt = string.Format(PublicStrings.BaggagePieceEach, Strings.GetPluralString("piece", quantity), GetSeeRulesSuffix(context, operatingCarrier, asHtml)).TrimEnd();
                                break;
                            case BaggageQuantityTypeEnum.Kg:
                                rslt = string.Format(PublicStrings.BaggageKgEach, quantity, GetSeeRulesSuffix(context, operatingCarrier, asHtml)).TrimEnd();
                                break;
                            case BaggageQuantityTypeEnum.Lb:
                                rslt = string.Format(PublicStrings.BaggagePoundEach, quantity, GetSeeRulesSuffix(context, operatingCarrier, asHtml)).TrimEnd();
                                break;
                            default:
                                rslt = PublicStrings.BaggageNo;
                                break;
                        }
                }
                else
                {
                    // The codes differ, for example adult "2PC" and child "1PC". One line is added
                    // per non-null code, each built by GetPaxTypeString with that passenger type's
                    // formats. The see-rules suffix goes on its own final line only when it is not
                    // empty, and in HTML mode it is empty when no carrier URL is found.
                    var sb = new StringBuilder();
                    if (baggageAdt != null)
                    {
                        sb.AppendLine(GetPaxTypeString(baggageAdt, PublicStrings.BaggagePieceAdult, PublicStrings.BaggageKgAdult, PublicStrings.BaggagePoundAdult, PublicStrings.BaggageNoAdult, PublicStrings.BaggageNoInfoAdult));
                    }
                    if (baggageChd != null)
                    {
                        sb.AppendLine(GetPaxTypeString(baggageChd, PublicStrings.BaggagePieceChild, PublicStrings.BaggageKgChild, PublicStrings.BaggagePoundChild, PublicStrings.BaggageNoChild, PublicStrings.BaggageNoInfoChild));
                    }
                    if (baggageInf != null)
                    {
                        sb.AppendLine(GetPaxTypeString(baggageInf, PublicStrings.BaggagePieceInfant, PublicStrings.BaggageKgInfant, PublicStrings.BaggagePoundInfant, PublicStrings.BaggageNoInfant, PublicStrings.BaggageNoInfoInfant));
                    }
                    var seeRules = GetSeeRulesSuffix(context, operatingCarrier, asHtml);
                    if (seeRules.IsNotEmpty())
                        sb.AppendLine(seeRules);
                    rslt = sb.ToString();
                }
            }
            // Reached when no code is non-null (count 0), so the result falls back to the no-info
            // message with the suffix.
            if (rslt == null)
                rslt = string.Format(PublicStrings.BaggageNoInfo, GetSeeRulesSuffix(context, operatingCarrier, asHtml)).TrimEnd();

            if (asHtml)
            {
                // CRLF is replaced first so a Windows line break becomes one <br/> rather than
                // two. The trailing break that AppendLine leaves in the per-passenger text also
                // becomes a trailing <br/>.
                rslt = rslt.ReplaceAll("\r\n", "<br/>")
                    .ReplaceAll("\r", "<br/>")
                    .ReplaceAll("\n", "<br/>");
            }
            return rslt;
        }

        /// <summary>
        /// Builds one passenger type's line with the same quantity rules as the merged wording, but
        /// from the caller's per-type formats and without a see-rules suffix: a negative quantity
        /// means no info and zero means no baggage.
        /// </summary>
        static string GetPaxTypeString(string baggage, string pieceFormat, string kgFormat, string lbFormat, string noBaggage, string noInfo)
        {
            BaggageQuantityTypeEnum quantityTypeEnum;
            var quantity = GetQuantity(baggage, out quantityTypeEnum);
            string s;
            if (quantity < 0)
                s = noInfo;
            else if (quantity == 0)
                s = noBaggage;
            else
                switch (quantityTypeEnum)
                {
                    case BaggageQuantityTypeEnum.Piece:
                        s = string.Format(pieceFormat, Strings.GetPluralString("piece", quantity));
                        break;
                    case BaggageQuantityTypeEnum.Kg:
                        s = string.Format(kgFormat, quantity);
                        break;
                    case BaggageQuantityTypeEnum.Lb:
                        s = string.Format(lbFormat, quantity);
                        break;
                    default:
                        s = noBaggage;
                        break;
                }
            return s;
        }

        /// <summary>
        /// Overload for callers without a DataContext: it opens one only for the carrier link
        /// lookup and disposes it when the call returns.
        /// </summary>
        public static string ToHumanString(string baggage, string operatingCarrier, bool asHtml)
        {
            using (var context = new DataContext())
            {
                return ToHumanString(context, baggage, operatingCarrier, asHtml);
            }
        }

        /// <summary>
        /// Formats a single code. The suffix is computed once up front and passed as the last
        /// format argument in every branch, so the see-rules text appears even for no-info and
        /// no-baggage results.
        /// </summary>
        public static string ToHumanString(DataContext context, string baggage, string operatingCarrier, bool asHtml)
        {
            int quantity;
            // ReSharper disable once IdentifierTypo
            // ReSharper disable once NotAccessedVariable
            BaggageQuantityTypeEnum quantityTypeEnum;
            quantity = GetQuantity(baggage, out quantityTypeEnum);
            var linkSuffix = GetSeeRulesSuffix(context, operatingCarrier, asHtml);
            string rslt;
            // TrimEnd removes any trailing whitespace from the formatted message, such as when the
            // suffix is an empty string.
            if (quantity < 0)
                rslt = string.Format(PublicStrings.BaggageNoInfo, linkSuffix).TrimEnd();
            else if (quantity == 0)
                rslt = string.Format(PublicStrings.BaggageNo, linkSuffix).TrimEnd();
            else
                switch (quantityTypeEnum)
                {
                    case BaggageQuantityTypeEnum.Piece:
                        rslt = string.Format(PublicStrings.BaggagePiece, Strings.GetPluralString("piece", quantity), linkSuffix).TrimEnd();
                        break;
                    case BaggageQuantityTypeEnum.Kg:
                        rslt = string.Format(PublicStrings.BaggageKg, quantity, linkSuffix).TrimEnd();
                        break;
                    case BaggageQuantityTypeEnum.Lb:
                        rslt = string.Format(PublicStrings.BaggagePound, quantity, linkSuffix).TrimEnd();
                        break;
                    default:
                        rslt = string.Format(PublicStrings.BaggageNo, linkSuffix).TrimEnd();
                        break;
                }
            if (asHtml)
            {
                rslt = rslt.ReplaceAll("\r\n", "<br/>")
                    .ReplaceAll("\r", "<br/>")
                    .ReplaceAll("\n", "<br/>");
            }
            return rslt;
        }

        /// <summary>
        /// Returns the description without a suffix, with an empty string filling that format slot,
        /// and returns the carrier's rules URL separately. The URL is null when the carrier or its
        /// link is not found.
        /// </summary>
        public static (string description, string link) GetBaggageData(DataContext context, string baggage, string operatingCarrier)
        {
            int quantity;
            // ReSharper disable once IdentifierTypo
            // ReSharper disable once NotAccessedVariable
            BaggageQuantityTypeEnum quantityTypeEnum;
            quantity = GetQuantity(baggage, out quantityTypeEnum);
            (string description, string link) result;
            if (quantity < 0)
                result = (PublicStrings.BaggageNoInfo, GetSeeRulesUrl(context, operatingCarrier));
            else if (quantity == 0)
                result = (PublicStrings.BaggageNo, GetSeeRulesUrl(context, operatingCarrier));
            else
                switch (quantityTypeEnum)
                {
                    case BaggageQuantityTypeEnum.Piece:
                        result = (string.Format(PublicStrings.BaggagePiece, Strings.GetPluralString("piece", quantity), ""), GetSeeRulesUrl(context, operatingCarrier));
                        break;
                    case BaggageQuantityTypeEnum.Kg:
                        result = (string.Format(PublicStrings.BaggageKg, quantity, ""), GetSeeRulesUrl(context, operatingCarrier));
                        break;
                    case BaggageQuantityTypeEnum.Lb:
                        result = (string.Format(PublicStrings.BaggagePound, quantity, ""), GetSeeRulesUrl(context, operatingCarrier));
                        break;
                    default:
                        result = (PublicStrings.BaggageNo, GetSeeRulesUrl(context, operatingCarrier));
                        break;
                }

            // Trim removes whitespace left around the empty suffix slot. The no-info and
            // no-baggage texts are used as they stand, without formatting.
            result.description = result.description.Trim();
            return result;
        }

        /// <summary>
        /// Async form of GetBaggageData with the same description rules. Each branch awaits
        /// GetSeeRulesUrlAsync with the token, and the tuple elements are returned by position as
        /// title and url.
        /// </summary>
        public static async Task<(string title, string url)> GetBaggageDataAsync(DataContext context, string baggage, string operatingCarrier, CancellationToken ct)
        {
            int quantity;
            // ReSharper disable once IdentifierTypo
            // ReSharper disable once NotAccessedVariable
            BaggageQuantityTypeEnum quantityTypeEnum;
            quantity = GetQuantity(baggage, out quantityTypeEnum);
            (string description, string link) result;
            if (quantity < 0)
                result = (PublicStrings.BaggageNoInfo, await GetSeeRulesUrlAsync(context, operatingCarrier, ct).ConfigureAwait(false));
            else if (quantity == 0)
                result = (PublicStrings.BaggageNo, await GetSeeRulesUrlAsync(context, operatingCarrier, ct).ConfigureAwait(false));
            else
                switch (quantityTypeEnum)
                {
                    case BaggageQuantityTypeEnum.Piece:
                        result = (string.Format(PublicStrings.BaggagePiece, Strings.GetPluralString("piece", quantity), ""), await GetSeeRulesUrlAsync(context, operatingCarrier, ct).ConfigureAwait(false));
                        break;
                    case BaggageQuantityTypeEnum.Kg:
                        result = (string.Format(PublicStrings.BaggageKg, quantity, ""), await GetSeeRulesUrlAsync(context, operatingCarrier, ct).ConfigureAwait(false));
                        break;
                    case BaggageQuantityTypeEnum.Lb:
                        result = (string.Format(PublicStrings.BaggagePound, quantity, ""), await GetSeeRulesUrlAsync(context, operatingCarrier, ct).ConfigureAwait(false));
                        break;
                    default:
                        result = (PublicStrings.BaggageNo, await GetSeeRulesUrlAsync(context, operatingCarrier, ct).ConfigureAwait(false));
                        break;
                }

            result.description = result.description.Trim();
            return result;
        }

        /// <summary>
        /// Unit that GetQuantity reports for a code. None is kept for every -1 result and for a 0
        /// from the final fallback, whereas a "PC" code with an unreadable count returns 0 typed as
        /// Piece.
        /// </summary>
        public enum BaggageQuantityTypeEnum
        {
            Piece,
            Kg,
            Lb,
            None
        }

        /// <summary>
        /// Gives the bare quantity text, with an empty string in the suffix slot. Every CR and LF
        /// is removed rather than turned into &lt;br/&gt;, and the ends are trimmed, so the result
        /// is always a single line.
        /// </summary>
        public static string GetQuantityDescription(DataContext context, string baggage, string operatingCarrier)
        {
            int quantity;
            // ReSharper disable once IdentifierTypo
            // ReSharper disable once NotAccessedVariable
            BaggageQuantityTypeEnum quantityTypeEnum;
            quantity = GetQuantity(baggage, out quantityTypeEnum);
            string rslt;
            if (quantity < 0)
                rslt = string.Format(PublicStrings.BaggageNoInfo, string.Empty);
            else if (quantity == 0)
                rslt = string.Format(PublicStrings.BaggageNo, string.Empty);
            else
                switch (quantityTypeEnum)
                {
                    case BaggageQuantityTypeEnum.Piece:
                        rslt = string.Format(PublicStrings.BaggagePiece, Strings.GetPluralString("piece", quantity), string.Empty);
                        break;
                    case BaggageQuantityTypeEnum.Kg:
                        rslt = string.Format(PublicStrings.BaggageKg, quantity, string.Empty);
                        break;
                    case BaggageQuantityTypeEnum.Lb:
                        rslt = string.Format(PublicStrings.BaggagePound, quantity, string.Empty);
                        break;
                    default:
                        rslt = string.Format(PublicStrings.BaggageNo, string.Empty);
                        break;
                }
            rslt = rslt.ReplaceAll("\r\n", string.Empty)
                .ReplaceAll("\r", string.Empty)
                .ReplaceAll("\n", string.Empty);
            return rslt.Trim();
        }

        /// <summary>
        /// Parses a code through a fixed order of checks, and the first match wins: "PC", then a
        /// number before "K", then a number before "P" or "L", then a bare number. Returns -1 for a
        /// null or blank code and 0 when nothing matches.
        /// </summary>
        public static int GetQuantity(string baggage, out BaggageQuantityTypeEnum quantityTypeEnum)
        {
            quantityTypeEnum = BaggageQuantityTypeEnum.None;
            if (string.IsNullOrWhiteSpace(baggage))
                return -1;
            var qtyIndex = baggage.IndexOf("PC", StringComparison.Ordinal);
            int quantity;
            if (qtyIndex >= 0)
            {
                // A bare "PC" means one piece. When a prefix exists, TryParse overwrites quantity
                // and sets it to 0 on failure, so "2PC" gives 2 and "XPC" gives 0, both with unit
                // Piece.
                quantity = 1;
                // ReSharper disable once RedundantCheckBeforeAssignment
                if (qtyIndex > 0)
                    int.TryParse(baggage.Substring(0, qtyIndex), out quantity);
                quantityTypeEnum = BaggageQuantityTypeEnum.Piece;
                return quantity;
            }
            // Only a positive number before the first K counts, so "20K" or "20KG" gives 20 Kg.
            // "0K", or a K at index 0, falls through to the later checks.
            qtyIndex = baggage.IndexOf("K", StringComparison.Ordinal);
            if (qtyIndex > 0)
            {
                if (int.TryParse(baggage.Substring(0, qtyIndex), out quantity) && quantity > 0)
                {
                    quantityTypeEnum = BaggageQuantityTypeEnum.Kg;
                    return quantity;
                }
            }
            // A positive number before the first P or L counts as pieces when it is 1 to 3 and as
            // pounds from 4 up: "2P" gives 2 pieces, "50L" gives 50 Lb, and "3L" gives 3 pieces.
            // The PC check runs first, so "2PC" never reaches here.
            qtyIndex = baggage.IndexOfAny(new[] { 'P', 'L' });
            if (qtyIndex > 0)
            {
                if (int.TryParse(baggage.Substring(0, qtyIndex), out quantity) && quantity > 0)
                {
                    quantityTypeEnum = quantity <= 3 ? BaggageQuantityTypeEnum.Piece : BaggageQuantityTypeEnum.Lb;
                    return quantity;
                }
            }
            // A plain number counts as pieces only when it is 1 or 2, so "2" gives 2 pieces while
            // "3" or "0" returns 0. qtyIndex is reused to hold the parsed value.
            if (int.TryParse(baggage, out qtyIndex) && qtyIndex < 3 && qtyIndex > 0)
            {
                quantityTypeEnum = BaggageQuantityTypeEnum.Piece;
                return qtyIndex;
            }
            return 0;
        }

        /// <summary>
        /// In HTML mode this returns an anchor to the carrier's rules page, or an empty string when
        /// no URL is found. In text mode it returns the plain see-rules text without any carrier
        /// lookup.
        /// </summary>
        public static string GetSeeRulesSuffix(DataContext context, string operatingCarrier, bool asHtml)
        {
            if (asHtml)
            {
                var url = GetSeeRulesUrl(context, operatingCarrier);
                // Format slots: {0} is the link text with spaces turned into &nbsp; so the phrase
                // does not wrap, {1} is the URL, and {2} is the link color from EmailSettings.
                return url != null ? string.Format("<a href=\"{1}\" target=\"_blank\" style=\"color:{2}\"><small>{0}</small></a>", PublicStrings.BaggageSuffix_SeeRules.Replace(" ", "&nbsp;"), url, EmailSettings.EmailDefaultLinkColor) : string.Empty;
            }
            return PublicStrings.BaggageSuffix_SeeRules;
        }

        /// <summary>
        /// Looks up the carrier by code, then its details, then the web link stored under the
        /// checked-baggage-allowance key. Returns null for an empty code, an unknown carrier or a
        /// missing link.
        /// </summary>
        public static string GetSeeRulesUrl(DataContext context, string operatingCarrier)
        {
            if (!string.IsNullOrEmpty(operatingCarrier))
            {
                var carrier = Carrier.GetCarrier(operatingCarrier, context);
                if (carrier != null)
                {
                    var details = carrier.GetDetails(context);
                    var link = details.GetWebLink(context, WebLink.LinkKey_CheckedBaggageAllowance);
                    if (link != null)
                        return link.Url;
                }
            }
            return null;
        }

        /// <summary>
        /// Async twin of GetSeeRulesUrl that passes the token to each lookup and writes Verbose log
        /// entries around each await, through a logger tagged with this class.
        /// </summary>
        public static async Task<string> GetSeeRulesUrlAsync(DataContext context, string operatingCarrier, CancellationToken ct)
        {
            var logger = Log.ForContext(typeof(BaggageDescriptionHelper));
            logger.Verbose("Start OpCarrier={OperatingCarrier}", operatingCarrier);
            if (operatingCarrier.IsNotEmpty())
            {
                logger.Verbose("GetSeeRulesUrlAsync Before GetCarrierAsync");
                var carrier = await Carrier.GetCarrierAsync(operatingCarrier, context, ct).ConfigureAwait(false);
                logger.Verbose("GetSeeRulesUrlAsync After GetCarrierAsync");
                if (carrier != null)
                {
                    logger.Verbose("GetSeeRulesUrlAsync Before GetDetailsAsync");
                    var details = await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false);
                    logger.Verbose("GetSeeRulesUrlAsync After GetDetailsAsync");
                    logger.Verbose("GetSeeRulesUrlAsync Before GetWebLinkAsync");
                    var link = await details.GetWebLinkAsync(context, WebLink.LinkKey_CheckedBaggageAllowance, ct).ConfigureAwait(false);
                    logger.Verbose("GetSeeRulesUrlAsync After GetWebLinkAsync");
                    if (link != null)
                        return link.Url;
                }
            }
            logger.Verbose("GetSeeRulesUrlAsync End");
            return null;
        }
    }
}
