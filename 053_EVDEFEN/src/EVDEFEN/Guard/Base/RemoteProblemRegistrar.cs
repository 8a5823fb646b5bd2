/*
 * Implements the registrar by calling the local guard over HTTP. It uses one short-lived client
 * from the factory per call. A registration builds a ProblemData from the detector's configured id
 * and importance plus the caller's values, POSTs it, and expects the new id back as text. Closing
 * by module and context, or for the whole detector, first fetches all open problems, filters them
 * to this detector and then closes each one by id. A bad status or an exception is logged as a
 * warning and turned into null, 0 or false.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Registers the problems of a daemon with the guard of its machine, through the guard's HTTP API
/// (api/problems, api/detectors). When the guard can't be reached the call is logged and gives what
/// "nothing done" means: no settings (null), problem id 0, false.
/// </summary>
public class RemoteProblemRegistrar : IProblemRegistrar
{
    /// <summary>
    /// Enums are read by name or number, whichever the guard writes.
    /// </summary>
    private static readonly JsonSerializerOptions ReadOptions = new(JsonSerializerDefaults.Web) { Converters = { new JsonStringEnumConverter() } };

    /// <summary>
    /// Each call creates its own client and disposes it when done; no client is kept between calls.
    /// </summary>
    private readonly IGuardHttpClientFactory _clientFactory;
    private readonly ILogger<RemoteProblemRegistrar> _logger;

    public RemoteProblemRegistrar(IGuardHttpClientFactory clientFactory, ILogger<RemoteProblemRegistrar> logger)
    {
        _clientFactory = clientFactory;
        _logger = logger;
    }

    public async Task<ProblemDetectorData> GetDetectorDataAsync(string detectorId, CancellationToken ct)
    {
        try
        {
            using var client = _clientFactory.CreateClient();
            // The id is escaped so that slashes or spaces in it stay inside one path segment.
            using var response = await client.GetAsync($"api/detectors/{Uri.EscapeDataString(detectorId)}/config", ct).ConfigureAwait(false);
            if (response.IsSuccessStatusCode)
                return await response.Content.ReadFromJsonAsync<ProblemDetectorData>(ReadOptions, ct).ConfigureAwait(false);
            _logger.LogWarning("Guard gave no settings of detector {DetectorId}: {Status}", detectorId, response.StatusCode);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Guard unreachable for the settings of detector {DetectorId}", detectorId);
        }
        return null;
    }

    public bool SetDetectorData(string detectorId, ProblemDetectorData detectorData)
    {
        try
        {
            using var client = _clientFactory.CreateClient();
            // Blocks the calling thread until the POST ends, because the interface makes this
            // method synchronous; no cancellation token can be passed.
            using var response = client.PostAsJsonAsync($"api/detectors/{Uri.EscapeDataString(detectorId)}/config", detectorData).GetAwaiter().GetResult();
            // Only the status counts; the response body is not read.
            return response.IsSuccessStatusCode;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Guard unreachable to store the settings of detector {DetectorId}", detectorId);
            return false;
        }
    }

    public Task<long> RegisterProblemAsync(IProblemDetector detector, string executionModule, string executionContext,
        string problemData, TimeSpan notificationDelay, bool isTestProblem = false, CancellationToken ct = default)
    {
        return RegisterAsync(NewProblem(detector, executionModule, executionContext, problemData, notificationDelay, isTestProblem), ct);
    }

    public Task<long> RegisterProblemAsync(IProblemDetector detector, string executionModule, string executionContext,
        string problemData, TimeSpan notificationDelay, string attachmentName, string attachmentMimeType,
        byte[] attachmentBody, bool isTestProblem = false, CancellationToken ct = default)
    {
        var problem = NewProblem(detector, executionModule, executionContext, problemData, notificationDelay, isTestProblem);
        problem.AttachmentName = attachmentName;
        problem.AttachmentMimeType = attachmentMimeType;
        // The bytes travel inside the JSON, which System.Text.Json writes as Base64 text. That is
        // the form the full ProblemData constructor decodes.
        problem.AttachmentBody = attachmentBody;
        return RegisterAsync(problem, ct);
    }

    /// <summary>
    /// The guard runs on the same machine and reads the attachment from the path itself.
    /// </summary>
    public Task<long> RegisterProblemAsync(IProblemDetector detector, string executionModule, string executionContext,
        string problemData, TimeSpan notificationDelay, string attachmentName, string attachmentMimeType,
        string attachmentBodyPath, bool isTestProblem = false, CancellationToken ct = default)
    {
        var problem = NewProblem(detector, executionModule, executionContext, problemData, notificationDelay, isTestProblem);
        problem.AttachmentName = attachmentName;
        problem.AttachmentMimeType = attachmentMimeType;
        problem.AttachmentBodyPath = attachmentBodyPath;
        return RegisterAsync(problem, ct);
    }

    public async Task<bool> UnRegisterProblemAsync(IProblemDetector detector, long problemId, CancellationToken ct = default)
    {
        try
        {
            using var client = _clientFactory.CreateClient();
            // Closing is a plain GET on the problem's close route; any success status counts as
            // closed.
            using var response = await client.GetAsync($"api/problems/{problemId}/close", ct).ConfigureAwait(false);
            return response.IsSuccessStatusCode;
        }
        catch (Exception ex)
        {
            // The detector is used only for this log line.
            _logger.LogWarning(ex, "Guard unreachable to close problem {ProblemId} of {DetectorId}", problemId, detector.Config.Id);
            return false;
        }
    }

    /// <summary>
    /// Closes every open problem of the detector in this module and context; true when all closed.
    /// </summary>
    public Task<bool> UnRegisterProblemAsync(IProblemDetector detector, string executionModule, string executionContext, CancellationToken ct)
    {
        return CloseOpenProblemsAsync(detector, x => x.ExecutionModule == executionModule && x.ExecutionContext == executionContext, ct);
    }

    public Task<bool> UnRegisterAllProblemsAsync(IProblemDetector detector, CancellationToken ct)
    {
        return CloseOpenProblemsAsync(detector, _ => true, ct);
    }

    /// <summary>
    /// The guard's API takes no check times, so nothing is sent.
    /// </summary>
    public void CheckCompleted(IProblemDetector detector)
    {
    }

    /// <summary>
    /// Id stays 0, and the times, counts and flags not listed keep their defaults; the problem is
    /// sent in that state.
    /// </summary>
    private static ProblemData NewProblem(IProblemDetector detector, string executionModule, string executionContext,
        string problemData, TimeSpan notificationDelay, bool isTestProblem)
    {
        return new ProblemData
        {
            ProblemDetectorId = detector.Config.Id,
            Importance = detector.Config.Importance,
            ExecutionModule = executionModule,
            ExecutionContext = executionContext,
            Data = problemData,
            NotificationDelay = notificationDelay,
            IsTestProblem = isTestProblem
        };
    }

    /// <summary>
    /// The guard answers the problem id as plain text, 0 when it did not store the problem.
    /// </summary>
    private async Task<long> RegisterAsync(ProblemData problem, CancellationToken ct)
    {
        try
        {
            using var client = _clientFactory.CreateClient();
            using var response = await client.PostAsJsonAsync("api/problems/register", problem, ct).ConfigureAwait(false);
            // Both a success status and a body that parses as a whole number are needed. A success
            // with any other body falls through to the warning and returns 0.
            if (response.IsSuccessStatusCode && long.TryParse(await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false), out var id))
                return id;
            _logger.LogWarning("Guard did not register the problem of {DetectorId} in {ExecutionContext}: {Status}", problem.ProblemDetectorId, problem.ExecutionContext, response.StatusCode);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Guard unreachable to register the problem of {DetectorId} in {ExecutionContext}", problem.ProblemDetectorId, problem.ExecutionContext);
        }
        return 0;
    }

    private async Task<bool> CloseOpenProblemsAsync(IProblemDetector detector, Func<ProblemData, bool> match, CancellationToken ct)
    {
        ProblemData[] open;
        try
        {
            using var client = _clientFactory.CreateClient();
            // GetFromJsonAsync throws on a non-success status, so a refused request ends here just
            // as an unreachable guard does.
            open = await client.GetFromJsonAsync<ProblemData[]>("api/problems/open", ReadOptions, ct).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Guard unreachable to close the problems of {DetectorId}", detector.Config.Id);
            return false;
        }

        var allClosed = true;
        // Detector ids are compared without regard to case, and the extra filter picks either the
        // module and context or everything. Problems are closed one after another, and a failed
        // close does not stop the rest. With three matches where the second fails, all three are
        // tried and the result is false; with no match the result is true.
        foreach (var problem in open.Where(x => string.Equals(x.ProblemDetectorId, detector.Config.Id, StringComparison.OrdinalIgnoreCase) && match(x)))
            allClosed &= await UnRegisterProblemAsync(detector, problem.Id, ct).ConfigureAwait(false);
        return allClosed;
    }
}
