/*
 * Finds a passenger's nationality for a booking by scanning its non-SSR remarks with a
 * caller-supplied regex and taking the first usable match. If no remark yields a value, it falls
 * back to the country code of the booking's departure place.
 */
using EVDEFEN.Travel.DataFabric;
using System.Text.RegularExpressions;
using BrivoLio;

namespace EVDEFEN.Travel.Sherpa
{
    internal static class SherpaHelper
    {
        public static async Task<string> GetNationalityFromRemark(DataContext context, GdsBooking book, GdsPassenger pax, string regexStr,CancellationToken ct)
        {
            string ret = null;
            Regex regex = new Regex(regexStr);
            
            if (book.AllRemarks != null)
            {
                foreach (var remark in book.AllRemarks.Where(r => r.RemarkType != DataFabric.Gds.GdsRemarkTypeEnum.SSR))
                {
                    var match = regex.Match(remark.Text);
                    if (match.Success)
                    {
                        // Named groups are tried in this fixed order. Without one, a pattern with
                        // exactly one capture group (Count is 2 because group 0 is the whole
                        // match) uses that group; otherwise the whole remark's ToString is taken.
                        if (match.Groups["value"].Success)
                            ret = match.Groups["value"].Value;
                        else if (match.Groups["Nationality"].Success)
                            ret = match.Groups["Nationality"].Value;
                        else if (match.Groups["nationality"].Success)
                            ret = match.Groups["nationality"].Value;
                        else if (match.Groups["Nat"].Success)
                            ret = match.Groups["Nat"].Value;
                        else if (match.Groups["n"].Success)
                            ret = match.Groups["n"].Value;
                        else if (match.Groups["nation"].Success)
                            ret = match.Groups["nation"].Value;
                        else if (match.Groups["N"].Success)
                            ret = match.Groups["N"].Value;
                        else if (match.Groups.Count == 2 && match.Groups[1].Success)
                            ret = match.Groups[1].Value;
                        else
                            ret = remark.ToString();
                        
                        if (pax != null)
                        {
                            // A remark with references, none of which point to this passenger's
                            // index, is discarded. A remark with no references counts for every
                            // passenger.
                            if (remark.References.Any() && !(remark.References.Any(x => x.RefType == DataFabric.Gds.GdsReferenceTypeEnum.Passenger && x.Tattoo == pax.PaxIndex)))
                            {
                                ret = null;
                            }
                        }
                    }
                    // Rejected or unmatched remarks leave ret null or blank, so the loop moves on
                    // to the next remark.
                    if (!string.IsNullOrWhiteSpace(ret))
                    {
                        break;
                    }
                }
            }

            if (string.IsNullOrWhiteSpace(ret))
            {
                // Yields null when the search finds no place.
                var place = (await Place.SearchInDbAsync(book.DepartureCode, context,'A',ct).ConfigureAwait(false))?.FirstOrDefault();
                return place?.CountryCode;
            }
            // "FR" is returned as is, while "FRA" goes through Country.GetByCode and becomes null
            // if no country matches.
            return ret.Length == 2 ? ret : Country.GetByCode(context, ret)?.ISOCode;
        }
    }
}
