/*
 * Lists a pcc's queues by sending "QN*<pcc>/Q" and turning each number-name pair found in the
 * reply into a GdsQueueInfo tagged Sabre. When system queues are requested, Get returns a fixed
 * built-in table instead and makes no call. Get and GetAsync store the command in _command before
 * calling, and CallServiceAsync reads it back. GetErrorText treats any reply without a number-name
 * pair as error text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{    public partial class GetQueueNamesFunction : SabreCommandFunction
    {
        /// <summary>
        /// Null until Get or GetAsync sets it. It is shared instance state, so the last command set
        /// is the one that is sent.
        /// </summary>
        private string _command = null;

        public GetQueueNamesFunction(SabreSession session) : base("QN*", GdsFunctionTypeEnum.CrypticCommand, session) { }

        /// <summary>
        /// A non-null response containing no number-name pair is returned verbatim as the error.
        /// Otherwise the base decides.
        /// </summary>
        protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
        {
            if (reply != null && reply.Response != null && !QueueInfoRegex().IsMatch(reply.Response))
            {
                return reply.Response;
            }

            return base.GetErrorText(context, reply);
        }

        /// <summary>
        /// Throws InvalidOperationException if no command has been stored yet.
        /// </summary>
        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context) =>
            SabreCallAsync(context, _command ?? throw new System.InvalidOperationException("Command should be set"), SabreCommandLLSRQRequestOutput.SimpleText);

        /// <summary>
        /// Matches a digit run, one or more spaces, then a run of non-whitespace. "12 TICKETING"
        /// gives number 12 and name "TICKETING"; a multi-word name keeps only its first word.
        /// </summary>
        [GeneratedRegex("(?<number>\\d+) +(?<name>[^\\s]+)", RegexOptions.Singleline)]
        private static partial Regex QueueInfoRegex();

        /// <summary>
        /// With getSystemQueues set, pcc is ignored and no command is sent. Returns null on no
        /// answer or a blank response.
        /// </summary>
        public List<GdsQueueInfo> Get(DataContext context, string pcc, bool getSystemQueues)
        {
            if (getSystemQueues)
                return SabreSystemQueues();

            _command = "QN*" + pcc + "/Q";

            var answer = Call(context);

            if (answer != null && !string.IsNullOrWhiteSpace(answer.Response))
            {
                // Scans the whole reply, so any number-name pair anywhere becomes an entry.
                // int.Parse throws on a digit run beyond int range.
                var matches = QueueInfoRegex().Matches(answer.Response);

                var result = new List<GdsQueueInfo>();

                foreach (Match match in matches)
                {
                    if (!match.Success)
                    {
                        continue;
                    }

                    var info = new GdsQueueInfo(GdsEnum.Sabre, pcc, int.Parse(match.Groups["number"].Value), match.Groups["name"].Value);

                    result.Add(info);
                }

                return result;
            }

            return null;
        }

        /// <summary>
        /// Same flow as Get, asynchronously, but with no system-queue branch.
        /// </summary>
        public async Task<List<GdsQueueInfo>> GetAsync(DataContext context, string pcc, System.Threading.CancellationToken ct)
        {
            _command = "QN*" + pcc + "/Q";

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            if (answer == null || string.IsNullOrWhiteSpace(answer.Response))
                return null;

            var matches = QueueInfoRegex().Matches(answer.Response);

            var result = new List<GdsQueueInfo>();

            foreach (Match match in matches)
            {
                if (!match.Success)
                {
                    continue;
                }

                var info = new GdsQueueInfo(GdsEnum.Sabre, pcc, int.Parse(match.Groups["number"].Value), match.Groups["name"].Value);

                result.Add(info);
            }

            return result;
        }

        /// <summary>
        /// ToList copies only the references. Setting Categories therefore writes into the shared
        /// static GdsQueueInfo objects, replacing their values with a fresh SabreSystemPICs result
        /// on each call.
        /// </summary>
        public static List<GdsQueueInfo> SabreSystemQueues()
        {
            var res = SystemQueues.ToList();

            foreach (var queue in res)
            {
                queue.Categories = GetPicsFunction.SabreSystemPICs();
            }

            return res;
        }
        
        /// <summary>
        /// Fixed table of 33 queues with a null pcc. The numbers are not contiguous; 4, 8, 13 and
        /// 14, among others, are absent.
        /// </summary>
        private static readonly GdsQueueInfo[] SystemQueues = new[]
        {
            new GdsQueueInfo(GdsEnum.Sabre, null,0,"Basic PNR - Urgent 24 hours"),
            new GdsQueueInfo(GdsEnum.Sabre, null,1,"Basic PNR – Non-urgent"),
            new GdsQueueInfo(GdsEnum.Sabre, null,2,"Car/hotel/tour confirmation numbers"),
            new GdsQueueInfo(GdsEnum.Sabre, null,3,"Airline Waitlist Clearance"),
            new GdsQueueInfo(GdsEnum.Sabre, null,5,"Airline schedule changes within 17 days"),
            new GdsQueueInfo(GdsEnum.Sabre, null,6,"Airline schedule changes beyond 17 days"),
            new GdsQueueInfo(GdsEnum.Sabre, null,7,"HX status code received"),
            new GdsQueueInfo(GdsEnum.Sabre, null,9,"TAW - Tickets to print"),
            new GdsQueueInfo(GdsEnum.Sabre, null,10,"TAX - PNR suspense"),
            new GdsQueueInfo(GdsEnum.Sabre, null,11,"Airline rated PNR, or PNR moved by the System from Q20 with status changes to KL, KK, UU, UC, US, UN, TK, SC or WK and the segment date is equal to today or tomorrow."),
            new GdsQueueInfo(GdsEnum.Sabre, null,12,"Large party (10 or more)"),
            new GdsQueueInfo(GdsEnum.Sabre, null,15,"Unreconciled tickets"),
            new GdsQueueInfo(GdsEnum.Sabre, null,16,"TRUTRIP management"),
            new GdsQueueInfo(GdsEnum.Sabre, null,17,"Waitlist confirmation - urgent 24 hours"),
            new GdsQueueInfo(GdsEnum.Sabre, null,18,"Waitlist confirmation - non-urgent"),
            new GdsQueueInfo(GdsEnum.Sabre, null,19,"QLT Default queue/recheck errors"),
            new GdsQueueInfo(GdsEnum.Sabre, null,20,"Quality assurance for possible duplicate bookings and uncorrected status codes"),
            new GdsQueueInfo(GdsEnum.Sabre, null,21,"Unable to invoice"),
            new GdsQueueInfo(GdsEnum.Sabre, null,22,"PNR modified by airline that contains corporate travel policy"),
            new GdsQueueInfo(GdsEnum.Sabre, null,23,"Group system action"),
            new GdsQueueInfo(GdsEnum.Sabre, null,24,"Pre-reserved seat/boarding pass confirmations"),
            new GdsQueueInfo(GdsEnum.Sabre, null,25,"Pre-reserved seat/boarding pass unable to confirm"),
            new GdsQueueInfo(GdsEnum.Sabre, null,26,"Tour time limit"),
            new GdsQueueInfo(GdsEnum.Sabre, null,27,"Rejected BP Continuous queue print"),
            new GdsQueueInfo(GdsEnum.Sabre, null,28,"Answerback re-queue"),
            new GdsQueueInfo(GdsEnum.Sabre, null,29,"Inbound Travelocity / Web bookings / BTS"),
            new GdsQueueInfo(GdsEnum.Sabre, null,31,"Belgian Rail"),
            new GdsQueueInfo(GdsEnum.Sabre, null,32,"Eurail"),
            new GdsQueueInfo(GdsEnum.Sabre, null,33,"Tirrenia"),
            new GdsQueueInfo(GdsEnum.Sabre, null,39,"PNRs booked through Sabre® Cruises"),
            new GdsQueueInfo(GdsEnum.Sabre, null,42,"IATA approved SSR ADPI"),
            new GdsQueueInfo(GdsEnum.Sabre, null,44,"PNRs where there is not an SSR DOCS for Secure Flight Passenger Data corresponding to each passenger in the PNR"),
            new GdsQueueInfo(GdsEnum.Sabre, null,45,"QRM or MCZ places PNRs"),
        };
    }
}
