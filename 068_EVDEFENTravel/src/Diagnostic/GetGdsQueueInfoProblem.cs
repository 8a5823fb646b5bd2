/*
 * Represents one failure to fetch queue and category information for a single GDS office,
 * identified by Gds and Pcc. Repeated reports for the same office are merged through Update, which
 * joins the error lists. The problem offers one "TryAgain" command. That command looks up the
 * office in its own DataContext and resolves the problem at once if the office is auto-created;
 * otherwise it asks UpdateGdsQueuesAndCategoriesTask for an update. Two HTML builders produce the
 * notification text, and the longer one also lists up to the last five errors.
 */
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Serilog;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Guard.Base;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Diagnostic;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Tasks.Common;

namespace EVDEFEN.Travel.Diagnostic;

public class GetGdsQueueInfoProblem : IProblemData
{
    /// <summary>
    /// Derived and constant members are kept out of JSON, because the JsonConstructor below
    /// rebuilds an instance from gds, pcc and errors alone.
    /// </summary>
    [JsonIgnore]
    public ProblemTypeEnum ProblemType => ProblemTypeEnum.System;

    [JsonIgnore]
    public string ProblemId => GetId(Gds, Pcc);

    [JsonIgnore]
    public bool UseSelfNotifications => false;

    [JsonIgnore]
    public bool IsActual => true;

    public string ProblemName => "GDS office queue/category information retrieval issue.";

    /// <summary>
    /// The key pairs the enum name with the PCC, so a GDS named G and PCC "P1" give "G:P1".
    /// TryAgainCommandAsync passes this key to DiscoveredProblem.ResolveProblemAsync.
    /// </summary>
    public static string GetId(GdsEnum gdsType, string pcc) => $"{gdsType}:{pcc}";

    [JsonConstructor]
    public GetGdsQueueInfoProblem(GdsEnum gds, string pcc, string[] errors)
    {
        Gds = gds;
        Pcc = pcc;
        // A null list becomes an empty array, so Errors.Length, Concat and TakeLast never see
        // null. Repeats are dropped and first occurrences stay in order, so ["t","t","a"] becomes
        // ["t","a"].
        Errors = errors?.Distinct().ToArray() ?? [];
    }

    public GdsEnum Gds { get; }

    public string Pcc { get; }

    public string[] Errors { get; }

    public IProblemData? Update(IProblemData problemData)
    {
        // Any other problem type yields null. Otherwise this instance's Gds and Pcc are kept and
        // the other errors are appended without repeats, so ["a","b"] merged with ["b","c"] gives
        // ["a","b","c"].
        if (problemData is not GetGdsQueueInfoProblem c)
            return null;
        return new GetGdsQueueInfoProblem(Gds, Pcc, Errors.Concat(c.Errors).Distinct().ToArray());
    }

    /// <summary>
    /// Both creation hooks do nothing, and both resolve hooks report success without checking
    /// anything.
    /// </summary>
    public Task OnNewCreatedAsync(DataContext context, DiscoveredProblem problem)
    {
        return Task.CompletedTask;
    }

    public void OnNewCreated(DataContext context, DiscoveredProblem problem)
    {
    }

    public Task<bool> OnResolveProblemAsync(DataContext context, DiscoveredProblem problem, CancellationToken ct)
    {
        return Task.FromResult(true);
    }

    public bool OnResolveProblem(DataContext context, DiscoveredProblem problem) => true;

    public IEnumerable<IProblemCommand> GetCommands() => ProblemCommands;

    public Task<IProblemCommandStartResult> StartCommandAsync(string commandId, CancellationToken ct = default)
    {
        // The id match ignores case, so "tryagain" also runs the retry. Any other id returns
        // ProblemCommandStartResult.Unknown.
        if (string.Equals(TryAgainCommandName, commandId, StringComparison.OrdinalIgnoreCase))
            return TryAgainCommandAsync(ct);
        return Task.FromResult<IProblemCommandStartResult>(ProblemCommandStartResult.Unknown(commandId));
    }

    private async Task<IProblemCommandStartResult> TryAgainCommandAsync(CancellationToken ct)
    {
        // First cannot fail, because ProblemCommands declares an entry with TryAgainCommandName.
        var cmd = ProblemCommands.First(x => x.CommandId == TryAgainCommandName);
        // The retry uses its own context, which is disposed asynchronously when the method
        // returns.
        await using var context = new DataContext();
        var logger = Log.ForContext<GetGdsQueueInfoProblem>();
        try
        {
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, Gds, Pcc, false, ct).ConfigureAwait(false);
            if (office is null)
            {
                logger.Error("TryAgainCommandAsync: {ProblemId} No office info for {Gds} {Pcc}", ProblemId, Gds,
                    Pcc);
                return new ProblemCommandStartResult(cmd.CommandId, cmd.Name, false, false,
                    $"No office info for {GdsSession.PccName(Gds)} {Pcc}", null);
            }

            // For an auto-created office, the problem is resolved instead of starting an update.
            // Success results carry their text in the last argument, and failure results carry it
            // in the one before.
            if (office.IsAutoCreated)
            {
                await DiscoveredProblem.ResolveProblemAsync(context, ProblemType, ProblemId, ct);
                logger.Debug("Office {OfficeId} is non-operational", office.Id);
                return new ProblemCommandStartResult(cmd.CommandId, cmd.Name, true, false, null,
                    $"The office is already marked as non-operational.");
            }

            // An empty Guid means no task was started. In that case the user is asked to retry
            // later rather than being shown an error.
            var taskId = await UpdateGdsQueuesAndCategoriesTask.StartUpdateAsync(context, Gds, office.OfficeId,
                "UpdateGdsQueueInfoFunction", "UpdateGdsQueueInfoFunction", ct);
            if (taskId != Guid.Empty)
            {
                logger.Debug("Queues information update for {OfficeId} successfully requested. TaskId:{TaskId}",
                    office.Id, taskId);
                return new ProblemCommandStartResult(cmd.CommandId, cmd.Name, true, true, null,
                    $"Queues information update successfully requested.");
            }

            return new ProblemCommandStartResult(cmd.CommandId, cmd.Name, false, true,
                $"Queues information update was not requested. Please try again after some time.", null);
        }
        catch (Exception ex)
        {
            // Every exception, including cancellation through ct, is logged and turned into a
            // failed result that carries its message, so the caller never sees a throw.
            logger.Error(ex, "TryAgainCommandAsync: {ProblemId} for {Pcc}@{Gds}", ProblemId, Pcc, Gds);
            return new ProblemCommandStartResult(cmd.CommandId, cmd.Name, false, false,
                $"Queues information update was not requested.\n{ex.Message}", null);
        }
    }

    /// <summary>
    /// Builds two paragraphs: the PCC shown in a styled span, and a link to the office settings.
    /// notificationType.UseExternalLinks() decides which link form GetOfficeUrl produces.
    /// </summary>
    public Task<string> GetProblemSummaryHtml(DataContext context, NotificationTypeEnum notificationType,
        CancellationToken ct = default)
    {
        var urlGenerator = new UrlGenerator();
        var sb = new StringBuilder();
        sb.ParagraphStart()
            .Append("Please note the system cannot retrieve queue and category information from ")
            .Append(GdsSession.PccName(Gds)).Append(' ')
            .SpanStart(null, null, null, "color:#6e6e6e")
            .Append(Pcc).SpanEnd()
            .Append('.').ParagraphEnd();
        sb.ParagraphStart()
            .Append("Either resolve the issue or mark ").Append(Gds).Append(" office ")
            .SpanStart(null, null, null, "color:#6e6e6e")
            .Append(Pcc).SpanEnd()
            .Append(" as non-operational in ")
            .AppendLink("office settings", urlGenerator.GetOfficeUrl(Pcc, Gds.ToString(),
                notificationType.UseExternalLinks()))
            .Append('.').ParagraphEnd();
        return Task.FromResult(sb.ToString());
    }

    public Task<string> GetProblemDescriptionHtml(DataContext context,
        NotificationTypeEnum notificationType, CancellationToken ct = default)
    {
        var urlGenerator = new UrlGenerator();
        var sb = new StringBuilder();
        sb.ParagraphStart()
            .Append("Please note the system cannot retrieve queue and category information from ")
            .Append(GdsSession.PccName(Gds)).Append(' ')
            .SpanStart(null, null, null, "color:#6e6e6e")
            .Append(Pcc).SpanEnd()
            .Append('.').ParagraphEnd();
        sb.ParagraphStart()
            .Append("Either resolve the issue or mark ").Append(Gds).Append(" office ")
            .SpanStart(null, null, null, "color:#6e6e6e")
            .Append(Pcc).SpanEnd()
            .Append(" as non-operational in ")
            .AppendLink("office settings", urlGenerator.GetOfficeUrl(Pcc, Gds.ToString(),
                notificationType.UseExternalLinks()))
            .Append('.').ParagraphEnd();
        // The heading is singular only for exactly one error. With zero errors it reads "Errors:"
        // and no rows follow.
        sb.ParagraphStart().DivStart()
            .Append(Errors.Length == 1 ? "Error:" : "Errors:").DivEnd();
        // Eight errors, for example, produce "Showing the last 5 errors out of 8." followed by
        // errors four through eight in their stored order.
        if (Errors.Length > 5)
            sb.DivIndentStart().Append("Showing the last 5 errors out of ").Append(Errors.Length)
                .Append('.').DivEnd();
        foreach (var e in Errors.TakeLast(5))
            sb.DivIndentStart().Append(e).DivEnd();
        sb.ParagraphEnd();
        return Task.FromResult(sb.ToString());
    }

    /// <summary>
    /// Holds the single command. Its id has to equal TryAgainCommandName for StartCommandAsync and
    /// the First lookup to find it.
    /// </summary>
    private static readonly ProblemCommand[] ProblemCommands =
    [
        new(TryAgainCommandName, "Try again",
            "Initiate GDS office queue and category information retrieval. This process may take some time (typically up to 5 minutes). Upon successful completion, this warning should automatically disappear.")
    ];

    private const string TryAgainCommandName = "TryAgain";
}
