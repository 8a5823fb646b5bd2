/*
 * Serves an authorized HTTP API over stored problems: listing them, reading one with its
 * explanation or attachment, closing it, and registering reports. Each action reads or writes
 * through the injected storage. Detectors, matched by id ignoring case, supply explanations and
 * the importance of new problems. A report joins an open problem with the same detector, module
 * and context rather than creating another.
 */
using System.IO;
using System.Linq;
using EVDEFEN.Guard.Base;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace EVDEFEN.Guard.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class ProblemsController: Controller
    {
        private readonly ILogger<ProblemsController> _logger;
        private readonly IEnumerable<IProblemDetector> _detectors;
        private readonly IStorage _storage;

        public ProblemsController(ILogger<ProblemsController> logger, IEnumerable<IProblemDetector> detectors, IStorage storage)
        {
            _logger = logger;
            _detectors = detectors;
            _storage = storage;
        }

        [HttpGet("all")]
        public ProblemData[] Problems(ProblemImportanceEnum importance = ProblemImportanceEnum.Undefined, long? from = null)
        {
            // from is read as DateTime ticks, so 0 means DateTime.MinValue; a null from passes no
            // lower bound to storage.
            var p = from is not null ? _storage.FindProblems(importance, new DateTime(from.Value)) : _storage.FindProblems(importance, null);
            return p.Select(x => new ProblemData(x)).ToArray();
        }

        [HttpGet("open")]
        public ProblemData[] OpenProblems(ProblemImportanceEnum importance = ProblemImportanceEnum.Undefined)
        {
            var p = _storage.FindOpenProblems(importance);
            return p.Select(x => new ProblemData(x)).ToArray();
        }

        [HttpGet("{problemId}")]
        public ProblemData? Get(long problemId)
        {
            var p = _storage.GetProblem(problemId);
            // Under ASP.NET Core's default formatters a null result is sent as an empty 204, not a
            // 404.
            return p is not null ? new ProblemData(p) : null;
        }

        [HttpGet("{problemId}/explanation")]
        public IActionResult GetProblemExplanation(long problemId)
        {
            var problem = _storage.GetProblem(problemId);
            if (problem is null)
                return NotFound(problemId);

            // The problem holds only its detector's id; a missing detector returns 404 carrying
            // that id.
            var p = _detectors.FirstOrDefault(x => x.Config.Id.Equals(problem.ProblemDetectorId, StringComparison.OrdinalIgnoreCase));
            return p is not null ? Content(p.Explanation) : NotFound(problem.ProblemDetectorId);
        }

        [HttpGet("{problemId}/attachment")]
        public IActionResult GetProblemAttachment(long problemId)
        {
            var p = _storage.GetProblem(problemId);
            // Without an attachment name there is no attachment, even if a body was stored.
            if (p?.AttachmentName is null)
                return NotFound(problemId);

            // only a file in the temporary folder, where the host's programs leave their attachments, is served
            if (p.HasAttachmentFile)
                try
                {
                    // FileStreamResult disposes the stream once the response is written; if
                    // opening fails, the error is logged and the stored Base64 body is tried.
                    var stream = System.IO.File.OpenRead(p.AttachmentBodyPath);
                    return new FileStreamResult(stream, p.AttachmentMimeType ?? "application/unknown");
                }
                catch (Exception e)
                {
                    _logger.LogError(e, "Cannot get AttachmentBodyPath from {FileName}", p.AttachmentBodyPath);
                }

            // The stored body is decoded whole into memory; no stored body gives 404.
            var attch = _storage.GetProblemAttachmentBodyBase64(problemId);
            return attch is not null ? new FileContentResult(Convert.FromBase64String(attch), p.AttachmentMimeType ?? "application/unknown") : NotFound(problemId);
        }

        [HttpGet("{problemId}/close")]
        public IActionResult CloseProblem(long problemId)
        {
            var p = _storage.GetProblem(problemId);
            if (p is null)
                return NotFound(problemId);

            // Closing an already closed problem still returns 200, so repeated calls give the same
            // answer.
            if (!p.IsActive)
                return Ok();

            p.MarkClosed();

            return _storage.Save(p) ? Ok() : UnprocessableEntity();
        }

        [HttpPost("register")]
        public IActionResult RegisterProblem(ProblemData problemData)
        {
            // The detector's configured importance, not anything in the request, becomes a new
            // problem's importance.
            var detector = _detectors.FirstOrDefault(x => x.Config.Id.Equals(problemData.ProblemDetectorId, StringComparison.OrdinalIgnoreCase));
            if (detector is null)
                return NotFound(problemData.ProblemDetectorId);


            // An existing open problem only gains the data as another observation; the request's
            // attachment, delay and test fields are used only for a first case.
            var problem = _storage.FindOpenProblem(detector, problemData.ExecutionModule, problemData.ExecutionContext, null);
            if (problem is null)
                problem = Core.Problem.FirstCase(detector.Config.Id, detector.Config.Importance, problemData.ExecutionModule,
                    problemData.ExecutionContext, problemData.Data, problemData.NotificationDelay,
                    problemData.AttachmentName, problemData.AttachmentMimeType,
                    problemData.AttachmentBody, problemData.AttachmentBodyPath, problemData.IsTestProblem);
            else
                problem.AddObservation(problemData.Data);

            // A failed save still answers 200 with "0"; the id is read only after Save has run.
            return Content(!_storage.Save(problem) ? "0" : problem.Id.ToString()); // must return plain text
        }
    }
}
