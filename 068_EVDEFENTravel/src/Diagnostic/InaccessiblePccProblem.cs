/*
 * Describes one GDS office (PCC) the system cannot reach, as a diagnostic problem keyed by GDS and
 * PCC. Repeated reports for the same office are merged through Update, which collects distinct
 * error texts and keeps the newest context. When the problem is first created, an office
 * accessibility check is queued. Resolving it lifts the "SwitchPcc" ban for the office through
 * GdsFunctionBanHelper. The HTML builders show the office, a link to its settings and up to five
 * recent errors, and the single "Test" command lets a user queue a high-priority check by hand.
 */
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Guard.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using BelbeRix;
using EVDEFEN.Processor.Diagnostic;
using System.Text;
using BelbeRix.Html;
using BrivoLio.Translate;
using EVDEFEN.I18n;
using Serilog;
using EVDEFEN.Travel.Tasks.Common;
using MivoNix.Common;

namespace EVDEFEN.Travel.Diagnostic
{
    /// <summary>
    /// Newtonsoft.Json rebuilds instances through this constructor from Gds, Pcc, Errors and
    /// ContextDescription, the only properties not marked JsonIgnore.
    /// </summary>
    [method: JsonConstructor]
    public class InaccessiblePccProblem(GdsEnum gds, string pcc, string[]? errors, string[]? contextDescription) : IProblemData
    {
        [JsonIgnore]
        public string ProblemName => "Problem with access to GDS backoffice";

        [JsonIgnore]
        public ProblemTypeEnum ProblemType => ProblemTypeEnum.InaccessiblePCCProblem;

        [JsonIgnore]
        public string ProblemId => GetId(Gds, Pcc);

        /// <summary>
        /// The id is the enum name, a colon and the PCC, so for PCC "AB12" it ends in ":AB12".
        /// Every report for the same GDS and office shares one id.
        /// </summary>
        public static string GetId(GdsEnum gdsType, string pcc)
        {
            return $"{gdsType}:{pcc}";
        }

        [JsonIgnore]
        public bool IsActual
        {
            get { return true; }
        }

        [JsonIgnore]
        public bool UseSelfNotifications => true;

        public GdsEnum Gds { get; } = gds;

        public string Pcc { get; } = pcc;

        /// <summary>
        /// A null array becomes empty and repeats are dropped at construction, so every instance
        /// holds distinct errors and never a null array, including one read from JSON.
        /// </summary>
        public string[] Errors { get; } = errors?.Distinct().ToArray() ?? [];
        public string[]? ContextDescription { get; } = contextDescription;

        /// <summary>
        /// Returns null when the incoming data is another problem type. Otherwise the incoming
        /// errors are appended after the existing ones with repeats removed, and the context is
        /// taken from the incoming problem even when it is null. For example, ["a","b"] updated
        /// with ["b","c"] gives ["a","b","c"].
        /// </summary>
        public IProblemData? Update(IProblemData problemData)
        {
            return problemData is InaccessiblePccProblem val
                ? new InaccessiblePccProblem(Gds, Pcc, Errors.Concat(val.Errors).Distinct().ToArray(), val.ContextDescription)
                : null;
        }

        /// <summary>
        /// Queues an accessibility check for this office as soon as the problem is created, with no
        /// cancellation.
        /// </summary>
        public async Task OnNewCreatedAsync(DataContext context, DiscoveredProblem problem)
        {
            await CheckGdsOfficeAccessibilityTask.StartCheckAsync(context, Gds, Pcc, nameof(InaccessiblePccProblem), "System", CancellationToken.None);
        }

        public void OnNewCreated(DataContext context, DiscoveredProblem problem)
        {
            CheckGdsOfficeAccessibilityTask.StartCheck(context, Gds, Pcc, nameof(InaccessiblePccProblem), "System");
        }

        /// <summary>
        /// Returns whatever the unban call reports for the office's "SwitchPcc" ban.
        /// </summary>
        public async Task<bool> OnResolveProblemAsync(DataContext context, DiscoveredProblem problem, CancellationToken ct)
        {
            return await EVDEFEN.Travel.DataFabric.Gds.GdsFunctionBanHelper.UnBanAsync(context, Gds, "SwitchPcc", Pcc, ct).ConfigureAwait(false);
        }

        public bool OnResolveProblem(DataContext context, DiscoveredProblem problem)
        {
            return EVDEFEN.Travel.DataFabric.Gds.GdsFunctionBanHelper.UnBan(context, Gds, "SwitchPcc", Pcc);
        }

        public Task<string> GetProblemSummaryHtml(DataContext context, NotificationTypeEnum notificationType, CancellationToken ct = default)
        {
            var urlGen = new UrlGenerator();

            var sb = new StringBuilder();

            sb.ParagraphStart().Append("Please be aware that the system cannot establish GDS connection with the office ")
                .SpanStart(color: "color:#6e6e6e")
                .Append(Pcc)
                .SpanEnd()
                .Append('.')
                .ParagraphEnd();

            sb.ParagraphStart().Append("Contact your GDS administrator or mark ")
                .Append(Gds)
                .Append(" office ")
                .SpanStart(color: "color:#6e6e6e")
                .Append(Pcc)
                .SpanEnd()
                .Append(" as non-operational in ")
                .AppendLink("office settings", urlGen.GetOfficeUrl(Pcc, Gds.ToString(), notificationType.UseExternalLinks()))
                .Append('.')
                .ParagraphEnd();

            return Task.FromResult(sb.ToString());
        }

        public Task<string> GetProblemDescriptionHtml(DataContext context, NotificationTypeEnum notificationType, CancellationToken ct = default)
        {
            var sb = new StringBuilder();
            var urlGen = new UrlGenerator();

            sb.ParagraphStart().Append("Please be aware that the system cannot establish GDS connection with the office ")
                .SpanStart(color: "color:#6e6e6e")
                .Append(Pcc)
                .SpanEnd()
                .Append('.')
                .ParagraphEnd();

            sb.ParagraphStart().Append("Contact your GDS administrator or mark ")
                .Append(Gds)
                .Append(" office ")
                .SpanStart(color: "color:#6e6e6e")
                .Append(Pcc)
                .SpanEnd()
                .Append(" as non-operational in ")
                .AppendLink("office settings", urlGen.GetOfficeUrl(Pcc, Gds.ToString(), notificationType.UseExternalLinks()))
                .Append('.')
                .ParagraphEnd();


            // Writes "Error:" for exactly one entry and "Errors:" otherwise, including when the
            // list is empty.
            sb.ParagraphStart()
                .DivStart().Append("Error")
                .Append(Errors.Length == 1 ? ":" : "s:")
                .DivEnd();

            // Update appends newer errors at the end, so TakeLast shows the most recent ones. With
            // 7 errors, the note reads "out of 7" and errors 3 to 7 are listed.
            if (Errors.Length > 5)
                sb.DivIndentStart().Append($"Showing the last 5 errors out of {Errors.Length}.").DivEnd();

            foreach (var error in Errors.TakeLast(5))
            {
                sb.DivIndentStart().Append(error).DivEnd();
            }

            sb.ParagraphEnd();

            if (ContextDescription is { Length: > 0 })
            {
                sb.ParagraphStart(color:"color: #999999")
                    .DivStart().Append("Processing context:")
                    .DivEnd();

                foreach (var desc in ContextDescription)
                {
                    sb.DivIndentStart().Append(desc).DivEnd();
                }

                sb.ParagraphEnd();
            }

            return Task.FromResult(sb.ToString());
        }

        public IEnumerable<IProblemCommand> GetCommands()
        {
            return ProblemCommands;
        }

        /// <summary>
        /// Runs on its own DataContext, which is disposed when the method exits. An empty Guid
        /// means no task was created and is returned as an unsuccessful start that asks the user to
        /// retry. An exception is logged with the problem id and returned as a failed result
        /// instead of being rethrown.
        /// </summary>
        private async Task<IProblemCommandStartResult> RunTestCommandAsync(CancellationToken ct)
        {
            var cmd = ProblemCommands.First(x => x.CommandId == TestCommandName);

            await using var context = new DataContext();
            try
            {
                var taskGuid = await CheckGdsOfficeAccessibilityTask.StartCheckAsync(context, Gds, Pcc, nameof(InaccessiblePccProblem), "System", ct, JobPriorityEnum.High);

                if (taskGuid != Guid.Empty)
                {
                    return new ProblemCommandStartResult(cmd.CommandId, cmd.Name, true, true,  null, $"Office accessibility test has been created.");
                }

                return new ProblemCommandStartResult(cmd.CommandId, cmd.Name, false, true, "Office accessibility test has not been created. Please try again after some time.", null);
            }
            catch (Exception e)
            {
                Log.ForContext<InaccessiblePccProblem>().Error(e, "RunTestCommandAsync: {ProblemId}", ProblemId);
                return new ProblemCommandStartResult(cmd.CommandId, cmd.Name, false, false, $"Error creating mail delivery test.\n{e.Message}", null);
            }
        }

        private const string TestCommandName = "Test";

        /// <summary>
        /// The CommandId must stay equal to TestCommandName, because RunTestCommandAsync looks the
        /// command up with First, which throws if there is no match.
        /// </summary>
        private static readonly ProblemCommand[] ProblemCommands =
        [
            new ProblemCommand(
                TestCommandName,
                "Check office",
                "Run office accessibility check. The verification may take some time. It usually takes about a minute, but depends on the overall system load.")
        ];

        /// <summary>
        /// Matching ignores case, so "test" also runs the check. Any other id gets an Unknown
        /// result.
        /// </summary>
        public Task<IProblemCommandStartResult> StartCommandAsync(string commandId, CancellationToken ct = default)
        {
            if (string.Equals(TestCommandName, commandId, StringComparison.OrdinalIgnoreCase))
                return RunTestCommandAsync(ct);

            return Task.FromResult((IProblemCommandStartResult)ProblemCommandStartResult.Unknown(commandId));
        }
    }
}
