/*
 * Describes an error raised when a GDS office, identified by its PCC, has no office record. It
 * implements IProblemData so that the problem framework can identify, merge, render and resolve
 * it. ProblemId is built from the GDS and the PCC, so repeated reports for one office carry the
 * same id, and Update folds a newer report's errors into this one. The summary and description
 * HTML ask the reader to create the office record through a generated link. Resolving the problem
 * calls GdsFunctionBanHelper's UnBan for the "SwitchPcc" function and this PCC. The problem offers
 * no commands.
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
using BelbeRix.Html;
using EVDEFEN.Processor.Diagnostic;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Diagnostic
{
    public class UnknownPccProblem : IProblemData
    {
        /// <summary>
        /// Parameter names match the serialized properties, so JSON deserialization goes through
        /// this constructor. Errors is deduplicated, and null becomes an empty array, so later code
        /// can use Errors.Length without a null check. contextDescription is stored as given and
        /// may be null.
        /// </summary>
        [JsonConstructor]
        public UnknownPccProblem(GdsEnum gds, string pcc, string[] errors, string[] contextDescription)
        {
            Gds = gds;
            Pcc = pcc;
            ContextDescription = contextDescription;
            // Distinct keeps the first occurrence in order, so ["a", "b", "a"] becomes ["a", "b"].
            Errors = errors?.Distinct().ToArray() ?? [];
        }

        /// <summary>
        /// The computed members are marked JsonIgnore, so only Gds, Pcc, Errors and
        /// ContextDescription are written to JSON.
        /// </summary>
        [JsonIgnore]
        public string ProblemName => "An unknown GDS office is a problem.";

        [JsonIgnore]
        public ProblemTypeEnum ProblemType => ProblemTypeEnum.Error;

        [JsonIgnore]
        public string ProblemId => GetId(Gds, Pcc);

        /// <summary>
        /// Static so that callers can compute the id without an instance. For PCC "X1Y2" the id is
        /// the GDS enum name, a colon, then "X1Y2".
        /// </summary>
        public static string GetId(GdsEnum gds, string pcc) => $"{gds}:{pcc}";

        [JsonIgnore]
        public bool IsActual => true;

        [JsonIgnore]
        public bool UseSelfNotifications => false;

        public GdsEnum Gds { get; }

        public string Pcc { get; }

        public string[] Errors { get; }

        public string[] ContextDescription { get; }

        /// <summary>
        /// Keeps this problem's Gds and Pcc and appends the newer errors after the existing ones,
        /// deduplicated. It takes the newer ContextDescription in place of the old one. For
        /// example, ["e1", "e2"] updated with ["e2", "e3"] gives ["e1", "e2", "e3"]. If the
        /// argument is another problem type, the result is null.
        /// </summary>
        public IProblemData Update(IProblemData problemData)
        {
            return problemData is UnknownPccProblem p ? new UnknownPccProblem(Gds, Pcc, Errors.Concat(p.Errors).Distinct().ToArray(), p.ContextDescription) : null;
        }

        public void OnNewCreated(DataContext context, DiscoveredProblem problem)
        {
            // nothing to do
        }

        public Task OnNewCreatedAsync(DataContext context, DiscoveredProblem problem) => Task.CompletedTask;

        /// <summary>
        /// Passes through the bool returned by UnBanAsync. ConfigureAwait(false) avoids resuming on
        /// the caller's context.
        /// </summary>
        public async Task<bool> OnResolveProblemAsync(DataContext context, DiscoveredProblem problem,
            CancellationToken ct)
        {
            return await GdsFunctionBanHelper.UnBanAsync(context, Gds,
                "SwitchPcc", Pcc, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Synchronous counterpart of OnResolveProblemAsync. It uses the same GDS, the same
        /// "SwitchPcc" function name and the same PCC, so the two must be changed together.
        /// </summary>
        public bool OnResolveProblem(DataContext context, DiscoveredProblem problem)
        {
            return GdsFunctionBanHelper.UnBan(context, Gds, "SwitchPcc", Pcc);
        }

        /// <summary>
        /// Builds two paragraphs: the GDS name with its office-code term from PccName, then a link
        /// to create the record. UseExternalLinks on the notification type chooses the link form
        /// passed to UrlGenerator. The HTML is built synchronously and wrapped with
        /// Task.FromResult, and ct is not consulted.
        /// </summary>
        public Task<string> GetProblemSummaryHtml(DataContext context, NotificationTypeEnum notificationType,
            CancellationToken ct = default)
        {
            var urlGenerator = new UrlGenerator();
            StringBuilder summaryHtml = new StringBuilder();
            summaryHtml
                .ParagraphStart()
                .Append("Please be aware that the system does not have information about the ").Append(Gds.ToString()).Append(' ').Append(GdsSession.PccName(Gds)).Append(' ')
                .SpanStart(null, null, null, "color:#6e6e6e").Append(Pcc)
                .SpanEnd().Append('.')
                .ParagraphEnd();
            summaryHtml
                .ParagraphStart()
                .Append("Please ")
                .AppendLink("create office record",
                    urlGenerator.GetOfficeCreationUrl(Pcc, Gds.ToString(),
                        notificationType.UseExternalLinks())).Append(" for ")
                .SpanStart(null, null, null, "color:#6e6e6e").Append(Pcc)
                .SpanEnd().Append(". It will be enough to indicate \"Home city\".")
                .ParagraphEnd();
            return Task.FromResult(summaryHtml.ToString());
        }

        /// <summary>
        /// PqName gives the GDS-specific term, and the appended "s" makes it plural in the
        /// sentence.
        /// </summary>
        public Task<string> GetProblemDescriptionHtml(DataContext context, NotificationTypeEnum notificationType,
            CancellationToken ct = default)
        {
            StringBuilder descriptionHtml = new StringBuilder();
            descriptionHtml
                .ParagraphStart()
                .Append(
                    "The absence of an office record makes it incorrect or impossible to determine the time zone for that office. ")
                .Append(
                    "This may result in incorrect or impossible determination of when ").Append(GdsSession.PqName(Gds)).Append("s were created. This will also lead to errors in determining the time at which the reservation was created. ")
                .Append("Such errors result in unnecessary ")
                .Append(GdsSession.PqName(Gds))
                .Append(" creation and incorrect TTL determination.")
                .ParagraphEnd();
            var urlGenerator = new UrlGenerator();
            descriptionHtml
                .ParagraphStart()
                .Append("Please ")
                .AppendLink("create office record",
                    urlGenerator.GetOfficeCreationUrl(Pcc, Gds.ToString(), notificationType.UseExternalLinks()))
                .Append(" for ")
                .Append(GdsSession.PccName(Gds))
                .Append(' ')
                .SpanStart(null, null, null, "color:#6e6e6e")
                .Append(Pcc)
                .SpanEnd()
                .Append(". It will be enough to indicate \"Home city\".")
                .ParagraphEnd();
            descriptionHtml
                .ParagraphStart()
                .DivStart()
                .Append(Errors.Length == 1 ? "Error:" : "Errors:")
                .DivEnd();
            // The list is capped at the last five entries. Because Update appends newer errors at
            // the end, these are the most recently merged ones. With 8 errors, the note reads
            // "Showing the last 5 errors out of 8." and errors 4 to 8 are listed.
            if (Errors.Length > 5)
                descriptionHtml.DivIndentStart().Append("Showing the last 5 errors out of ").Append(Errors.Length)
                    .Append('.').DivEnd();
            foreach (string error in Errors.TakeLast(5))
            {
                descriptionHtml.DivIndentStart().Append(error).DivEnd();
            }

            descriptionHtml.ParagraphEnd();
            // The property pattern skips this block when ContextDescription is null or empty. It
            // can be null after deserialization or after an Update from such a report.
            if (ContextDescription is {Length: > 0})
            {
                descriptionHtml
                    .ParagraphStart("color: #999999")
                    .DivStart()
                    .Append("Processing context:")
                    .DivEnd();
                foreach (string context1 in ContextDescription)
                {
                    descriptionHtml.DivIndentStart().Append(context1).DivEnd();
                }

                descriptionHtml
                    .ParagraphEnd();
            }

            return Task.FromResult(descriptionHtml.ToString());
        }

        public IEnumerable<IProblemCommand> GetCommands()
        {
            // No commands are offered, so StartCommandAsync never matches a real id. It returns an
            // Unknown start result for whatever id it receives.
            return [];
        }

        public Task<IProblemCommandStartResult> StartCommandAsync(string commandId, CancellationToken ct = default)
        {
            return Task.FromResult((IProblemCommandStartResult) ProblemCommandStartResult.Unknown(commandId));
        }
    }
}
