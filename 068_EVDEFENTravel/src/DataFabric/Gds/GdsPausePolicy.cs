/*
 * Pause policies, each naming an operation, a way to match carriers, a set of two-letter carrier
 * codes and a delay in seconds. The policy list is parsed from
 * GDSCommonSettings.GdsPausePoliciesString on every access. The static totals take the largest
 * delay any policy yields for the given operation and booking or carrier codes.
 * GetDelaySeconds/GetTotalDelaySeconds and GetDelay/GetTotalDelay are two method sets with the
 * same matching rules and results. A policy applies when its Operation is AllPausable or equals
 * the requested one. An empty carrier list makes it apply to every carrier.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsPausePolicy
    {
        /// <summary>
        /// The default policy covers all pausable operations and any carrier. It has no codes and a
        /// zero delay until these are set.
        /// </summary>
        public GdsPausePolicy()
        {
            Operation = GdsOperationType.AllPausable;
            CarrierType = CarrierCodeTypeEnum.Any;
        }

        public GdsPausePolicy(GdsOperationType op, CarrierCodeTypeEnum carrierType, string carriers, int delaySeconds)
        {
            Operation = op;
            CarrierType = carrierType;
            CarriersString = carriers;
            DelaySeconds = delaySeconds;
        }

        [DataMember(Name = "operation", Order = 1)]
        public GdsOperationType Operation { get; set; }

        [DataMember(Name = "carriertype", Order = 2)]
        public CarrierCodeTypeEnum CarrierType { get; set; }

        /// <summary>
        /// The getter joins the codes with spaces and returns null when there are none. The setter
        /// splits on comma, semicolon or space, so "SU, LH;AF" becomes [SU, LH, AF]. "SU7" throws
        /// ArgumentException, and blank input gives an empty list.
        /// </summary>
        [DataMember(Name = "carriers", Order = 3)]
        public string CarriersString
        {
            get
            {
                if (CarrierCodes == null || CarrierCodes.Count == 0) return null;
                return string.Join(" ", CarrierCodes);
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value)) CarrierCodes = new List<string>();
                else
                {
                    var codes = value.Split(Delimiters, StringSplitOptions.RemoveEmptyEntries);
                    if (codes.Any(cc => cc.Length != 2)) throw new ArgumentException("Carrier code must be 2 characters long");
                    CarrierCodes = codes.ToList();
                }
            }
        }

        /// <summary>
        /// Only CarriersString is serialized. This list is its parsed form and is rebuilt whenever
        /// CarriersString is assigned.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public List<string> CarrierCodes { get; private set; } = new();

        [DataMember(Name = "delay", Order = 4)]
        public int DelaySeconds { get; set; }

        /// <summary>
        /// Returns either this policy's full DelaySeconds or 0; nothing in between.
        /// </summary>
        public int GetDelaySeconds(DataContext context, GdsBooking book, GdsOperationType op)
        {
            // AllPausable matches every op. Any other Operation must equal op exactly.
            if (Operation != GdsOperationType.AllPausable && op != Operation) return 0; // Not for that process

            if (CarrierCodes.Count == 0) return DelaySeconds; // All carriers

            switch (CarrierType)
            {
                // Any: a segment matches when a listed code is its marketing carrier or when it is
                // operated by one of the listed carriers.
                case CarrierCodeTypeEnum.Any:
                {
                    var segs = book.GetRealFlightSegments(context);
                    if (segs.Any(fs =>
                            CarrierCodes.Any(c => c == fs.MarketingCarrierCode) || fs.IsOperatedByAnyOfCarrier(CarrierCodes)))
                        return DelaySeconds;
                    break;
                }

                case CarrierCodeTypeEnum.TicketIssuer:
                {
                    // TicketIssuer looks at the carrier codes on the booking's last PQs instead of
                    // at flight segments.
                    var pqs = book.GetLastPQs(context);
                    if (CarrierCodes.Any(c => pqs.Any(pq => pq.CarrierCode == c))) return DelaySeconds;
                    break;
                }

                case CarrierCodeTypeEnum.Marketing:
                {
                    var segs = book.GetRealFlightSegments(context);
                    if (segs.Any(fs => CarrierCodes.Any(c => c == fs.MarketingCarrierCode))) return DelaySeconds;
                    break;
                }

                case CarrierCodeTypeEnum.OperatedBy:
                {
                    var segs = book.GetRealFlightSegments(context);
                    if (segs.Any(fs => fs.IsOperatedByAnyOfCarrier(CarrierCodes)))
                        return DelaySeconds;
                    break;
                }
            }

            // Reached when no segment or PQ matches, or when CarrierType is none of the four
            // handled values.
            return 0;
        }

        /// <summary>
        /// The code-list variant ignores CarrierType and context. It only checks whether any
        /// supplied code is in CarrierCodes.
        /// </summary>
        private int GetDelaySeconds(DataContext context, IEnumerable<string> carrierCodes, GdsOperationType op)
        {
            if (Operation == GdsOperationType.AllPausable || op == Operation)
            {
                if (CarrierCodes.Count == 0)
                    return DelaySeconds; // All carriers

                if (carrierCodes.Any(x => CarrierCodes.Any(c => c == x))) return DelaySeconds;
            }

            return 0; // Not for that process
        }

        /// <summary>
        /// With two policies, one matching with 30 and one not matching (0), the total is 30. The
        /// empty-list guard is needed because Max throws on an empty sequence.
        /// </summary>
        public static int GetTotalDelaySeconds(DataContext context, GdsBooking book, GdsOperationType op)
        {
            var policies = GdsPausePolicies;
            if (policies.Count == 0) return 0;
            return policies.Max(p => p.GetDelaySeconds(context, book, op));
        }

        public static int GetTotalDelaySeconds(DataContext context, IEnumerable<string> carrierCodes,
            GdsOperationType op)
        {
            var policies = GdsPausePolicies;
            if (policies.Count == 0) return 0;
            return policies.Max(p => p.GetDelaySeconds(context, carrierCodes, op));
        }

        /// <summary>
        /// Wraps the single code in a one-element array and reuses the code-list matching.
        /// </summary>
        public static int GetTotalDelaySeconds(DataContext context, string carrierCode, GdsOperationType op)
        {
            var policies = GdsPausePolicies;
            if (policies.Count == 0) return 0;
            return policies.Max(p => p.GetDelaySeconds(context, new[] { carrierCode }, op));
        }

        /// <summary>
        /// A null deserialization result becomes an empty list, so callers can always check Count.
        /// </summary>
        public static List<GdsPausePolicy> JsonToPolicies(string json)
        {
            return json.Deserialize<List<GdsPausePolicy>>() ??
                new List<GdsPausePolicy>();
        }

        /// <summary>
        /// An empty or null list is stored as null rather than "[]".
        /// </summary>
        public static string PoliciesToJson(List<GdsPausePolicy> policies)
        {
            if (policies == null || policies.Count == 0) return null;
            return JsonHelper.ObjectToJson(policies, null, Formatting.None);
        }

        /// <summary>
        /// Separators accepted when parsing CarriersString; RemoveEmptyEntries drops the gaps
        /// between consecutive separators.
        /// </summary>
        private static readonly char[] Delimiters = new[] { ',', ';', ' ' };

        /// <summary>
        /// Not cached. Each access reads the setting and parses the JSON again, so changes take
        /// effect on the next call.
        /// </summary>
        public static List<GdsPausePolicy> GdsPausePolicies
        {
            get
            {
                string json = GDSCommonSettings.GdsPausePoliciesString;
                return JsonToPolicies(json);
            }
        }

        /// <summary>
        /// Рассчитывает время задержки, с учетом всех условий.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="book"></param>
        /// <param name="op"></param>
        /// <returns></returns>
        public int GetDelay(DataContext context, GdsBooking book, GdsOperationType op) {
          // Same operation filter as GetDelaySeconds; this method gives the same result for the
          // same inputs.
          if(Operation != GdsOperationType.AllPausable && op != Operation)
            return 0;

          if(CarrierCodes.Count == 0)
            return DelaySeconds;

          switch(CarrierType) {
            case CarrierCodeTypeEnum.Any:
              // fss is declared in the first case and reused by later cases, because all switch
              // sections share one scope.
              var fss = book.GetRealFlightSegments(context);
              if(fss.Any(fs =>
                   CarrierCodes.Any(c => c == fs.MarketingCarrierCode) || fs.IsOperatedByAnyOfCarrier(CarrierCodes)
                 ))
                return DelaySeconds;
              break;
            case CarrierCodeTypeEnum.TicketIssuer:
              var pqs = book.GetLastPQs(context);
              if(CarrierCodes.Any(c => pqs.Any(pq => pq.CarrierCode == c)))
                return DelaySeconds;
              break;
            case CarrierCodeTypeEnum.Marketing:
              fss = book.GetRealFlightSegments(context);
              if(fss.Any(fs => CarrierCodes.Any(c => c == fs.MarketingCarrierCode)))
                return DelaySeconds;
              break;
            case CarrierCodeTypeEnum.OperatedBy:
              fss = book.GetRealFlightSegments(context);
              if(fss.Any(fs => fs.IsOperatedByAnyOfCarrier(CarrierCodes)))
                return DelaySeconds;
              break;
          }

          // политика не прошла

          return 0;
        }

        /// <summary>
        /// Same as the private GetDelaySeconds overload: CarrierType is not consulted.
        /// </summary>
        private int GetDelay(DataContext context, IEnumerable<string> carrierCodes, GdsOperationType op) {
          if(Operation != GdsOperationType.AllPausable && op != Operation)
            return 0;

          if(CarrierCodes.Count == 0)
            return DelaySeconds;

          if(carrierCodes.Any(x => CarrierCodes.Any(c => c == x))) 
            return DelaySeconds;

          return 0;
        }

        /// <summary>
        /// Получает итоговое значение паузы для операции <paramref name="op"/>, учитывая все политики.
        /// </summary>
        /// <param name="book"></param>
        /// <param name="op"></param>
        /// <returns></returns>
        public static int GetTotalDelay(DataContext context, GdsBooking book, GdsOperationType op) {
          // Parses the policies once per call and returns 0 when there are none, so Max never runs
          // on an empty list.
          var ps = GdsPausePolicies;
          if(ps.Count == 0)
            return 0;
          else
            return ps.Max(p => p.GetDelay(context, book, op));

        }

        /// <summary>
        /// Overload for callers that have carrier codes but no booking.
        /// </summary>
        public static int GetTotalDelay(
          DataContext context, 
          IEnumerable<string> carrierCodes, 
          GdsOperationType op) {
          var ps = GdsPausePolicies;
          if(ps.Count == 0)
            return 0;
          else
            return ps.Max(p => p.GetDelay(context, carrierCodes, op));
        }

        /// <summary>
        /// Single-carrier overload, the counterpart of the string version of GetTotalDelaySeconds.
        /// </summary>
        public static int GetTotalDelay(
          DataContext context, 
          string carrierCode, 
          GdsOperationType op) {
          var ps = GdsPausePolicies;
          if(ps.Count == 0)
            return 0;
          else
            return ps.Max(p => p.GetDelay(context, new[] { carrierCode }, op));
        }
    }
}
