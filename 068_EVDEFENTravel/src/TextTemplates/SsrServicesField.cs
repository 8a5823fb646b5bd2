/*
 * Builds a text list of the special service requests on a booking found in the template data, with
 * one line for each distinct SSR code and status. Requests that are missed, whose status is not HK
 * or KK, or whose code is on the BlackList are dropped. Each remaining group is described from the
 * SSRCodeDescription catalogue and can be followed by passenger names and the flight legs it
 * refers to. When a passenger is also in the data, only that passenger's requests are kept and no
 * names are added. Lines are joined with "<br />" for HTML and a newline otherwise.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using System;
using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;
using System.Text;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Linq;
using EVDEFEN.Security;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates
{
    public class SsrServicesField : SpotVariable
    {
        public SsrServicesField() : base(new[] { "PNR", "PNR (ticket processing)" }, "SSRServices", "List of SSR Services", true, "3.41")
        {

        }

        public override async Task<object?> OnGetValueAsync(DataContext context, object?[]? data, OutputTypeEnum outType, CancellationToken ct)
        {
            var book = FindObject(typeof(GdsBooking), data) as GdsBooking;

            // Null is returned only when the booking has no non-missed requests; if the status and
            // BlackList filters later remove them all, the result is an empty string instead.
            if (book?.SpecialServiceRequests?.Any(x => !x.IsMissed) == true)
            {
                var type = FindObject(typeof(GdsPassenger), data) as GdsPassenger;

                // The whole catalogue is loaded with no parameters and matched by code in memory
                // for each group.
                var ssrs = (await ObjectFabric.SearchObjectsAsync<SSRCodeDescription>(new List<BackendParameter>(), context, false, ct).ConfigureAwait(false)).ToList();

                var ssrList = book.SpecialServiceRequests.Where(x => !x.IsMissed && x.Status is "HK" or "KK" && BlackList.All(c => x.SsrTypeCode != c)).ToArray();
                var ssr = new List<string>();
                var paxList = (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false)).ToArray();
                if(type != null)
                {
                    // Narrows the passenger list to the passenger in the data, so any names
                    // resolved below can only be that passenger.
                    paxList = paxList.Where(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, type.PaxIndex)).ToArray();
                }
                var segmentList = book.GetRealFlightSegments(context, false).ToArray();
                // One code held with both HK and KK gives two separate lines, and the output is
                // ordered by code.
                foreach (var groupSsr in ssrList.GroupBy(x => (x.SsrTypeCode, x.Status)).OrderBy(x => x.Key.SsrTypeCode))
                {
                    var refs = groupSsr.Where(x => x.References != null).SelectMany(x => x.References ?? Array.Empty<GdsReference>()).ToArray();

                    var paxRef = refs.Where(x => x.RefType == GdsReferenceTypeEnum.Pax).ToArray();

                    // A group with no passenger references is kept for everyone, while a group
                    // that references only other passengers is skipped for this one.
                    if (type != null && paxRef.Any() && !paxRef.Any(x => PaxTattoosComparer.Default.Equals(x.Tattoo, type.PaxIndex)))
                    {
                        continue;
                    }
                    var item = ssrs.FirstOrDefault(x => x.Code == groupSsr.Key.SsrTypeCode);
                    // Codes that are not in the catalogue produce no line at all.
                    if (item == null)
                    {
                        continue;
                    }

                    var t = new StringBuilder();
                    t.Append(String.IsNullOrWhiteSpace(item?.ShortDescription) ? item.Description :
                             item.ShortDescription.Proper());

                    // Names are added only in the whole-booking view, as " for " followed by the
                    // capitalised full names of the referenced passengers.
                    if (paxRef?.Any() == true && type == null)
                    {
                        var pax = paxList.Where(x => paxRef.Any(y => PaxTattoosComparer.Default.Equals(x.PaxIndex, y.Tattoo))).ToArray();
                        if (pax?.Any() == true)
                        {
                            t.Append(" for ").Append(String.Join(", ", pax.Select(x => x.FullName.Capitalize())));
                        }

                    }

                    if (refs?.Any(x => x.RefType == GdsReferenceTypeEnum.Segment) == true)
                    {
                        var segs = segmentList.Where(x => refs.Any(y => y.RefType == GdsReferenceTypeEnum.Segment && y.Tattoo == x.Tattoo)).ToArray();

                        // Legs are listed only when the request covers some but not all real
                        // flight segments. With three segments and a reference to one of them, "
                        // on Paris - Rome flight" is appended, and references to all three add
                        // nothing.
                        if (segs?.Any() == true && segmentList.Length != segs.Length)
                        {
                            t.Append(" on ").Append(String.Join(", ", segs.Select(fs =>
                            {
                                var d = fs.GetDeparturePlace(context);
                                // A place whose PlaceType is not 'C' is replaced by its city, and
                                // a leg missing either end is left out of the list.
                                if (d?.PlaceType != 'C')
                                {
                                    d = d?.GetCity(context);
                                }
                                var a = fs.GetArrivalPlace(context);
                                if (a?.PlaceType != 'C')
                                {
                                    a = a?.GetCity(context);
                                }

                                if (d == null || a == null)
                                {
                                    return null;
                                }

                                // HTML output uses non-breaking spaces and an en dash so the leg
                                // does not wrap, e.g. "Paris&nbsp;&ndash;&nbsp;Rome".
                                return d.EnglishName + (outType == OutputTypeEnum.HTML ? "&nbsp;&ndash;&nbsp;" : " - ") + a.EnglishName;
                            }).Where(x => x != null))).Append(segs.Where(x => x != null).Count() > 1 ? " flights" : " flight");
                        }
                    }
                    ssr.Add(t.ToString());
                }

                return String.Join(outType == OutputTypeEnum.HTML ? "<br />" : "\n", ssr);

            }



            return null;
        }

        /// <summary>
        /// Объект не SSR сервис, а это информация
        /// https://www.iata.org/contentassets/a8ae959a2e554bda95e6ab57b557fc30/codingsegments_going.pdf
        /// c. 12
        /// </summary>
        private static readonly string[] BlackList = new[] { "ADST", "ADMD", "ADTK", "BMAA", "CKIN", "CLID", "COUR", "CTCA", "CTCB", "CTCE", "CTCF", "CTCH", "CTCM", "CTCP", "CTCR", "CTCT", "DBLB", "DOCA", "DOCO", "DOCS", "DOCV", "EPAY", "FOID", "FQTR", "FQTS", "FQTU", "FQTV", "FRAV", "GRPF", "GRPO", "GRPS", "NAME", "OTHS", "PCTC", "PSPT", "TKNA", "TKNC", "TKNE", "TKNM", "TKNO", "TKTL", "TKTT" };
    }
}
