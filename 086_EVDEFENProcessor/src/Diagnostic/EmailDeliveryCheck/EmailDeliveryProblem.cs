/*
 * Describes a diagnostic problem raised when test e-mails from one sender address are not
 * confirmed. The problem id is the trimmed, lower-case sender, so repeated reports for the same
 * address merge into one problem. Each merge keeps the sender and takes the newest failed test
 * index. It has no commands or creation hooks, and it always agrees to be resolved. The summary
 * and description are HTML with the sender address encoded.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Processor.Diagnostic.EmailDeliveryCheck;

/// <summary>
/// Test e-mails sent from one sender address were not confirmed in time. One problem per sender
/// address; the last failed test is kept. A confirmed test resolves it.
/// </summary>
public class EmailDeliveryProblem : IProblemData
{
    /// <summary>
    /// Json.NET uses this constructor to rebuild the problem from its stored JSON, matching the two
    /// serialized properties by name.
    /// </summary>
    [JsonConstructor]
    public EmailDeliveryProblem(string fromEmail, long testIndex)
    {
        FromEmail = fromEmail;
        TestIndex = testIndex;
    }

    public string FromEmail { get; }

    /// <summary>Index of the last <see cref="EmailDeliveryTest"/> that was not confirmed.</summary>
    public long TestIndex { get; }

    /// <summary>The sender address, lower case, identifies the problem.</summary>
    public static string GetId(string fromEmail) => fromEmail?.Trim().ToLowerInvariant() ?? "";

    [JsonIgnore]
    public ProblemTypeEnum ProblemType => ProblemTypeEnum.EmailDelivery;

    [JsonIgnore]
    public string ProblemId => GetId(FromEmail);

    [JsonIgnore]
    public bool UseSelfNotifications => false;

    [JsonIgnore]
    public string ProblemName => "E-mails are not delivered.";

    [JsonIgnore]
    public bool IsActual => true;

    /// <summary>
    /// Keeps this problem's sender and takes only the incoming test index. For example, stored #5
    /// updated with #8 becomes #8. Data of any other type gives null.
    /// </summary>
    public IProblemData Update(IProblemData problemData) =>
        problemData is EmailDeliveryProblem p ? new EmailDeliveryProblem(FromEmail, p.TestIndex) : null;

    public Task OnNewCreatedAsync(DataContext context, DiscoveredProblem problem) => Task.CompletedTask;

    public void OnNewCreated(DataContext context, DiscoveredProblem problem)
    {
    }

    /// <summary>
    /// Resolving never needs extra work and is always allowed.
    /// </summary>
    public Task<bool> OnResolveProblemAsync(DataContext context, DiscoveredProblem problem, CancellationToken ct) => Task.FromResult(true);

    public bool OnResolveProblem(DataContext context, DiscoveredProblem problem) => true;

    public IEnumerable<IProblemCommand> GetCommands() => [];

    public Task<IProblemCommandStartResult> StartCommandAsync(string commandId, CancellationToken ct = default) =>
        Task.FromResult((IProblemCommandStartResult)ProblemCommandStartResult.Unknown(commandId));

    /// <summary>
    /// The address is HTML-encoded because it is inserted into markup.
    /// </summary>
    public Task<string?> GetProblemSummaryHtml(DataContext context, NotificationTypeEnum notificationType, CancellationToken ct = default) =>
        Task.FromResult<string?>($"<p>Test e-mails sent from {WebUtility.HtmlEncode(FromEmail)} were not delivered.</p>");

    public Task<string?> GetProblemDescriptionHtml(DataContext context, NotificationTypeEnum notificationType, CancellationToken ct = default) =>
        Task.FromResult<string?>(
            $"<p>The test e-mail #{TestIndex} sent from {WebUtility.HtmlEncode(FromEmail)} was not confirmed by any checked mailbox in time. " +
            "E-mails from this address may be rejected or marked as spam by the receivers.</p>");
}
