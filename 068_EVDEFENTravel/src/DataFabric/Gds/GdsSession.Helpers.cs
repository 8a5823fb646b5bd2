using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract partial class GdsSession
    {
        /// <summary>
        /// The outcome of restoring HX segments: the segments to restore and, at the same
        /// positions, the segments found in the booking after the restore (null where none was
        /// found).
        /// </summary>
        public class RestoreHxSegmentsResult
        {
            public RestoreHxSegmentsResult()
            {
                ToRestore = Array.Empty<GdsFlightSegment>();
                NewSegments = Array.Empty<GdsFlightSegment>();
            }

            public RestoreHxSegmentsResult(GdsFlightSegment[] toRestore)
            {
                ToRestore = toRestore ?? Array.Empty<GdsFlightSegment>();
                NewSegments = new GdsFlightSegment[ToRestore.Length];
            }

            public GdsFlightSegment[] ToRestore { get; set; }

            public GdsFlightSegment[] NewSegments { get; set; }

            /// <summary>
            /// Why the restore failed; null when it did not.
            /// </summary>
            public string Error { get; set; }
        }

        /// <summary>
        /// The home city of the office (PCC) the session works in; null when the office or its
        /// city is unknown.
        /// </summary>
        public Place GetCurrentPlace(DataContext context)
        {
            if (string.IsNullOrWhiteSpace(CurrentPCC)) return null;
            return GdsOfficeInfo.GetOfficeInfo(context, GDSType, CurrentPCC)?.HomeCity(context);
        }

        /// <inheritdoc cref="GetCurrentPlace"/>
        public async Task<Place> GetCurrentPlaceAsync(DataContext context, CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(CurrentPCC)) return null;
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, CurrentPCC, false, ct).ConfigureAwait(false);
            return office == null ? null : await office.HomeCityAsync(context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Price quotes of infinite cost for a pricing the booking system could not price (no
        /// fares): one per passenger type and segment set of the booking's last stored quotes,
        /// each carrying the error text as its remark, so that any real price compares lower.
        /// Empty when the booking has no stored quotes.
        /// </summary>
        public GdsEvaluation[] GetPlusInfinityPQs(DataContext context, GdsBooking book, IGdsPricing pricing, string infiniteCostsError)
        {
            var pqs = book?.GetLastPQs(context) ?? Array.Empty<GdsFixedPQ>();
            var now = DateTime.UtcNow;
            return pqs.Where(x => x != null)
                .GroupBy(x => x.PaxType + "|" + x.FlightSegmentValuedDescriptors.GetStringHash())
                .Select(g =>
                {
                    var pq = g.First();
                    var infinity = MoneyValue.PlusInfinity(pq.Total?.Currency ?? pq.BaseFare?.Currency);
                    return new GdsEvaluation(pricing?.Index ?? 0L, null, GDSType, pricing?.PCC ?? CurrentPCC, MineSignature,
                        pq.CarrierCode, pq.InflictedCarrier, null, now, pq.PaxType,
                        g.SelectMany(x => x.PaxIndexes).Distinct().ToArray(), pq.FlightSegmentValuedDescriptors,
                        infinity, null, infinity, infinity)
                    {
                        Remark = infiniteCostsError
                    };
                })
                .ToArray();
        }

        /// <summary>
        /// A PQ the session had the booking system create on its own (a "daemon" PQ, not asked
        /// for by a pricing action): the office, when, the prices it was made from (null when
        /// the stored PQ is to be read back as is) and the pricing it belongs to.
        /// </summary>
        public class DaemonPqCreation
        {
            public DaemonPqCreation(string pcc, DateTime createdUtc, GdsEvaluation[] evaluations, long pricingIndex)
            {
                Pcc = pcc;
                CreatedUtc = createdUtc;
                Evaluations = evaluations;
                PricingIndex = pricingIndex;
            }

            public string Pcc { get; }
            public DateTime CreatedUtc { get; }
            public GdsEvaluation[] Evaluations { get; }
            public long PricingIndex { get; }
        }

        private readonly System.Collections.Generic.List<DaemonPqCreation> _daemonPqCreations = new();

        /// <summary>
        /// The daemon PQs created since the last ignore of the booking's changes, oldest first.
        /// </summary>
        public DaemonPqCreation[] DaemonPqCreations
        {
            get { lock (_daemonPqCreations) return _daemonPqCreations.ToArray(); }
        }

        /// <summary>
        /// Remembers a PQ created by the booking system for the pricing.
        /// </summary>
        protected void RegisterDaemonPqCreation(string pcc, DateTime createdUtc, GdsEvaluation[] evaluations, long pricingIndex)
        {
            lock (_daemonPqCreations) _daemonPqCreations.Add(new DaemonPqCreation(pcc, createdUtc, evaluations, pricingIndex));
        }

        /// <summary>
        /// Forgets the daemon PQs: the booking's changes are ignored, so they are gone.
        /// </summary>
        protected void ClearDaemonPqCreationData()
        {
            lock (_daemonPqCreations) _daemonPqCreations.Clear();
        }

        /// <summary>
        /// The queues last read from the booking system per office, with the time they were read
        /// (process-wide).
        /// </summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<(GdsEnum Gds, string OfficeId), (DateTime ReadUtc, GdsQueueInfo[] Queues)> QueuesCache = new();

        private static void RememberQueues(GdsEnum gds, string officeId, GdsQueueInfo[] queues)
        {
            if (string.IsNullOrWhiteSpace(officeId) || queues == null || queues.Length == 0) return;
            QueuesCache[(gds, officeId.Trim().ToUpperInvariant())] = (DateTime.UtcNow, queues);
        }

        /// <summary>
        /// The office's queues as last read from the booking system by this process, when read
        /// after readAfterUtc; null otherwise (nothing read, or read too long ago).
        /// </summary>
        public static Task<GdsQueueInfo[]> GetAllQueuesFromCacheAsync(DataContext context, GdsEnum gds, string officeId, DateTime readAfterUtc, CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(officeId)) return Task.FromResult<GdsQueueInfo[]>(null);
            return Task.FromResult(QueuesCache.TryGetValue((gds, officeId.Trim().ToUpperInvariant()), out var cached) && cached.ReadUtc > readAfterUtc
                ? cached.Queues
                : null);
        }

        /// <summary>
        /// Sends the office's information management records (IMR) file; each booking system
        /// that supports it overrides this.
        /// </summary>
        protected virtual Task<bool> OnSendImrFileAsync(DataContext context, CancellationToken ct)
        {
            throw new NotSupportedException($"Sending of IMR files is not supported for {GDSType}");
        }

        private static readonly Regex DocsNameNumberRegex = new(@"(?:-|/N|/P)(?<num>\d+(?:\.\d+)?)\s*$", RegexOptions.Compiled);
        private static readonly Regex DocsHeaderRegex = new(@"^\s*(?:SSR\s*)?(?:3\s*)?(?:DOCS\s*)?(?:[A-Z0-9]{2}(?=\s|HK|KK|NN|HN)\s*)?(?:(?:HK|KK|NN|HN)\d+\s*/)?", RegexOptions.Compiled);

        /// <summary>
        /// Reads the free text of an SSR DOCS (passport or other travel document, as IATA lays
        /// it out): type/issuing country/number/nationality/birth date/gender/expiry date/family
        /// name/first name/middle name/H (holder), optionally followed by the passenger name
        /// number ("-1.1", "/N1.1" or "/P1"). Leading "SSR DOCS YY HK1" parts are skipped. Null
        /// when the text holds no DOCS data.
        /// </summary>
        public static GdsPersonInfo ParseDocsSsr(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var line = text.Replace("\r", " ").Replace("\n", " ").Trim().ToUpperInvariant();
            string nameNumber = null;
            var num = DocsNameNumberRegex.Match(line);
            if (num.Success)
            {
                nameNumber = num.Groups["num"].Value;
                line = line.Substring(0, num.Index);
            }
            line = DocsHeaderRegex.Replace(line, "", 1);
            var parts = line.Split('/').Select(x => x.Trim()).ToArray();
            if (parts.Length < 6) return null;

            string Part(int i) => i < parts.Length && parts[i].Length > 0 ? parts[i] : null;
            var info = new GdsPersonInfo
            {
                NameNumber = nameNumber,
                DocumentType = ParseDocsType(Part(0)),
                PassportCountryCode = Part(1),
                PassportNumber = Part(2),
                NationalityCountryCode = Part(3),
                Birthday = ParseDocsDate(Part(4)),
                PassportExpireDate = ParseDocsDate(Part(6)),
                FamilyName = Part(7),
                FirstName = Part(8),
                MiddleName = Part(9) == "H" ? null : Part(9),
                IsHolder = parts.Skip(9).Any(x => x == "H") ? true : null
            };
            var gender = Part(5);
            info.Sex = gender switch
            {
                "M" or "MI" => SexEnum.Male,
                "F" or "FI" => SexEnum.Female,
                "U" or "X" => SexEnum.Undisclosed,
                _ => SexEnum.Unknown
            };
            if (gender == "MI" || gender == "FI") info.IsInfant = true;
            // Nothing but separators: no document data at all.
            if (info.FamilyName == null && info.PassportNumber == null && info.Birthday == null) return null;
            return info;
        }

        private static PaxDocumentTypeEnum? ParseDocsType(string code)
        {
            return code switch
            {
                null => null,
                "P" or "PP" or "PT" => PaxDocumentTypeEnum.Passport,
                "PC" => PaxDocumentTypeEnum.PassportCard,
                "I" => PaxDocumentTypeEnum.IdentityCardI,
                "C" => PaxDocumentTypeEnum.IdentityCardC,
                "A" => PaxDocumentTypeEnum.IdentityCardA,
                "M" => PaxDocumentTypeEnum.MilitaryCertificate,
                _ => PaxDocumentTypeEnum.ApprovedIdentityDocument
            };
        }

        private static DateTime? ParseDocsDate(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return DateTime.TryParseExact(text, new[] { "ddMMMyy", "ddMMMyyyy" }, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out var date) ? date : null;
        }
    }
}
