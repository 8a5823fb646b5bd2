/*
 * Records a temporary ban that stops one carrier from being used in lower-fare searches for one
 * GDS office, keyed by GDS, PCC and carrier. Each ban occurrence is kept as a Ban entry with its
 * PNR, reason and time window. Update collects these entries, and the problem stays current while
 * any entry ends in the future. The creation and resolution hooks do nothing. The work is done by
 * two commands: "Drop" deletes the stored GdsFunctionBan, and "Permanent" blacklists the carrier
 * for the office and then deletes that same ban.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Guard.Base;
using BelbeRix;
using BelbeRix.Html;
using MivoNix.Common;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using ProblemCommand = EVDEFEN.Processor.Diagnostic.ProblemCommand;
using ProblemCommandStartResult = EVDEFEN.Processor.Diagnostic.ProblemCommandStartResult;

namespace EVDEFEN.Travel.Diagnostic
{
    [method: JsonConstructor]
    public class PccBlacklistedCarrierProblem(GdsEnum gds, string pcc, string carrier, PccBlacklistedCarrierProblem.Ban[]? errors) : IProblemData
    {
        /// <summary>
        /// Wraps one CarrierOptimizationBan as a single-entry problem, copying its GDS, PCC and
        /// carrier and storing its start, end and reason with the PNR passed in.
        /// </summary>
        public PccBlacklistedCarrierProblem(string pnr, CarrierOptimizationBan ban) : this(ban.Gds, ban.Pcc, ban.CarrierCode, [new Ban{Start = ban.BanStartUtc, End = ban.BanEndUtc, Error = ban.BanReason, Pnr = pnr}])
        {
        }

        /// <summary>
        /// Start and End are compared with DateTime.UtcNow and printed with ToSmartStringUtc, so
        /// they are treated as UTC.
        /// </summary>
        public class Ban
        {
            public DateTime Start { get; set; }
            public DateTime End { get; set; }
            public required string Pnr { get; set; }
            public required string Error { get; set; }
        }

        [JsonIgnore]
        public ProblemTypeEnum ProblemType => ProblemTypeEnum.PccBlacklistedCarrier;

        [JsonIgnore]
        public string ProblemId => GetId(Gds, Pcc, Carrier);

        /// <summary>
        /// Adding the carrier gives each banned carrier in an office its own problem; for PCC
        /// "AB12" and carrier "XY" the id ends in ":AB12:XY". CarrierOptimizationBan.MakeId takes
        /// the carrier before the PCC, so its ids use a different order.
        /// </summary>
        public static string GetId(GdsEnum gdsType, string pcc, string carrier)
        {
            return $"{gdsType}:{pcc}:{carrier}";
        }

        public GdsEnum Gds { get; } = gds;
        public string Pcc { get; } = pcc;
        public string Carrier { get; } = carrier;
        public Ban[]? Errors { get; } = errors;

        [JsonIgnore]
        public bool IsActual
        {
            // Null or empty Errors give false. For example, one ban that ended an hour ago and one
            // that ends tomorrow give true.
            get { return Errors?.Any(x=>x.End > DateTime.UtcNow) == true; }
        }

        /// <summary>
        /// Returns null for any other problem type. Otherwise the incoming bans are appended after
        /// the existing ones. If either side is null, the other side's array is used as is, so the
        /// result is null only when both are null.
        /// </summary>
        public IProblemData? Update(IProblemData problemData)
        {
            return problemData is PccBlacklistedCarrierProblem val
                ? new PccBlacklistedCarrierProblem(Gds, Pcc, Carrier, Errors != null ? Errors.Concat(val.Errors ?? []).Distinct().ToArray() : val.Errors)
                : null;
        }

        public Task OnNewCreatedAsync(DataContext context, DiscoveredProblem problem)
        {
            return Task.CompletedTask;;
        }

        public void OnNewCreated(DataContext context, DiscoveredProblem problem)
        {
        }

        /// <summary>
        /// Always reports success without touching stored data; only the commands remove the
        /// temporary ban.
        /// </summary>
        public Task<bool> OnResolveProblemAsync(DataContext context, DiscoveredProblem problem, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        public bool OnResolveProblem(DataContext context, DiscoveredProblem problem)
        {
            return true;
        }

        public bool UseSelfNotifications => true;

        public string ProblemName => "Temporary ban on searching for a lower fare for the carrier.";

        public IEnumerable<IProblemCommand> GetCommands()
        {
            return ProblemCommands;
        }


        private const string DropCommandName = "Drop";

        private const string PermanentCommandName = "Permanent";

        private static readonly ProblemCommand[] ProblemCommands =
        [
            new ProblemCommand(DropCommandName, "Remove", "Remove carrier from temporary blacklist."),
            new ProblemCommand(PermanentCommandName, "Permanent", "Place carrier on a permanent blacklist.")
        ];

        /// <summary>
        /// Matching ignores case. Any id other than "Drop" or "Permanent" gets an Unknown result.
        /// </summary>
        public Task<IProblemCommandStartResult> StartCommandAsync(string commandId, CancellationToken ct = default)
        {
            if (string.Equals(DropCommandName, commandId, StringComparison.OrdinalIgnoreCase))
                return DropCommandAsync(ct);

            if (string.Equals(PermanentCommandName, commandId, StringComparison.OrdinalIgnoreCase))
                return PermanentCommandAsync(ct);

            return Task.FromResult((IProblemCommandStartResult)ProblemCommandStartResult.Unknown(commandId));
        }

        /// <summary>
        /// If the office info cannot be loaded, the command returns "Cannot load office info." and
        /// changes nothing. Otherwise the permanent blacklist entry is written before the temporary
        /// ban is deleted under the same id that Drop uses. The success message is returned whether
        /// or not a ban was deleted. Exceptions are not caught, but the context is still disposed
        /// in finally.
        /// </summary>
        private async Task<IProblemCommandStartResult> PermanentCommandAsync(CancellationToken ct)
        {
            var cmd = ProblemCommands.First(x=>x.CommandId == PermanentCommandName);

            var context = new DataContext();
            try
            {
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, Gds, Pcc, true, ct);
                if (office == null)
                {
                    return new ProblemCommandStartResult(cmd.CommandId, cmd.Name, false, false, "Cannot load office info.", null);
                }

                office.PermanentlyBlacklistCarrier(context, Carrier);

                var id = CarrierOptimizationBan.MakeId(Gds, Carrier, Pcc);
                var deleted = await ObjectFabric.DeleteObjectAsync(typeof(GdsFunctionBan), id, context, ct);
                
                return new ProblemCommandStartResult(cmd.CommandId, cmd.Name, true, false, null, $"Carrier {Carrier} added to permanent blacklist.");
            }
            finally
            {
                await context.DisposeAsync();
            }
        }

        /// <summary>
        /// Always reports a successful start. The confirmation text is added only when
        /// DeleteObjectAsync reports that a stored ban was actually removed.
        /// </summary>
        private async Task<IProblemCommandStartResult> DropCommandAsync(CancellationToken ct)
        {
            var cmd = ProblemCommands.First(x => x.CommandId == DropCommandName);

            var context = new DataContext();
            try
            {
                var id = CarrierOptimizationBan.MakeId(Gds, Carrier, Pcc);
                var deleted = await ObjectFabric.DeleteObjectAsync(typeof(GdsFunctionBan), id, context, ct);

                return new ProblemCommandStartResult(cmd.CommandId, cmd.Name, true, false, null, deleted ? $"Carrier {Carrier} deleted from blacklist." : null);
            }
            finally
            {
                await context.DisposeAsync();
            }
        }

        public Task<string> GetProblemSummaryHtml(DataContext context, NotificationTypeEnum notificationType, CancellationToken ct = default)
        {
            var sb = new StringBuilder();

            sb.ParagraphStart()
                .Append("Carrier ")
                .SpanStart(color: "color:#6e6e6e")
                .Append(Carrier)
                .SpanEnd()
                .Append(" is temporarily banned from being used to find a lower fare in the ")
                .Append(GdsSession.PccName(Gds))
                .Append(' ')
                .SpanStart(color: "color:#6e6e6e")
                    .Append(Pcc)
                .SpanEnd()
                .Append('.')
                .ParagraphEnd();

            return Task.FromResult(sb.ToString());
        }

        public Task<string> GetProblemDescriptionHtml(DataContext context, NotificationTypeEnum notificationType, CancellationToken ct = default)
        {
            var sb = new StringBuilder();
            var urlGen = new UrlGenerator();

            // Unlike the summary, the description turns the PCC into a link to the office settings
            // page.
            sb.ParagraphStart()
                .Append("Carrier ")
                .SpanStart(color: "color:#6e6e6e")
                .Append(Carrier)
                .SpanEnd()
                .Append(" is temporarily banned from being used to find a lower fare in the ")
                .Append(GdsSession.PccName(Gds))
                .Append(' ')
                .AppendLink(Pcc, urlGen.GetOfficeUrl(Pcc, Gds.ToString(), notificationType.UseExternalLinks()))
                .Append('.')
                .ParagraphEnd();

            // Null or empty Errors skip this block. The end shown is the latest End among all
            // entries, so if bans end on two different days, the later day is reported.
            if (Errors?.Length > 0)
            {
                sb.ParagraphStart().Append("The temporary ban is in effect until ")
                    .Append(Errors.Max(x=>x.End).ToSmartStringUtc())
                    .Append('.').ParagraphEnd();

                sb.ParagraphStart().Append("System detected following ")
                    .Append(Errors.Length == 1 ? "error" : "errors")
                    .Append(':');

                // Lists every stored ban in the order Update collected them, with no limit on the
                // count.
                foreach (var error in Errors)
                {
                    sb.DivStart().Append("When processing the PNR ")
                        .Append(error.Pnr)
                        .Append(" on ")
                        .Append(error.Start.ToSmartStringUtc())
                        .Append(": ")
                        .SpanStart()
                        .Append(error.Error)
                        .SpanEnd()
                        .DivEnd();
                }

                sb.ParagraphEnd();
            }

            // The link opens the "Optimization" section of the "GDSCommon" system settings.
            sb.ParagraphStart()
                .Append("You can configure the duration of the automatic ban in the ")
                .AppendLink("system settings", urlGen.GetSystemSettingsUrl("GDSCommon", "Optimization", notificationType.UseExternalLinks()))
                .Append('.')
                .ParagraphEnd();

            return Task.FromResult(sb.ToString());
        }
    }
}
