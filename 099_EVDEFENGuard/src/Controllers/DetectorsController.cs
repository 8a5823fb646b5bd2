/*
 * Exposes the injected problem detectors through an HTTP API that requires authorization: listing
 * them, searching their IDs, and reading, replacing, patching, enabling, disabling, testing and
 * resetting one detector's configuration. Each per-detector action first finds the detector by a
 * case-insensitive match on its Config.Id. When no detector matches, it answers 404 with the
 * requested id. Changes go through the detector's Config object, which is handed the injected
 * IStorage.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.ObjectUpdate;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace EVDEFEN.Guard.Controllers
{
    /// <summary>
    /// Controller for interacting with server problem detectors
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class DetectorsController : Controller
    {
        private readonly ILogger<DetectorsController> _logger;
        private readonly IStorage _storage;
        private readonly IProblemDetector[] _detectors;

        public DetectorsController(ILogger<DetectorsController> logger, IEnumerable<IProblemDetector> detectors, IStorage storage)
        {
            _logger = logger;
            // Copies the injected sequence into an array once, so each lookup below scans the same
            // fixed list instead of enumerating the sequence again.
            _detectors = detectors.ToArray();
            _storage = storage;
        }

        [HttpGet("all")]
        public IActionResult Detectors()
        {
            return new JsonResult(_detectors);
        }

        [HttpGet("lookupId")]
        public IActionResult LookupDetectorIds(string filter)
        {
            // A null filter returns every ID. Otherwise an ID is kept when it contains the filter
            // anywhere, ignoring case; for example, filter "ab" keeps "xAbY". The result is
            // sorted, unlike allids.
            return new JsonResult(_detectors.Select(x=>x.Config.Id).Where(x => filter == null || x.IndexOf(filter,StringComparison.OrdinalIgnoreCase) >= 0).OrderBy(x=>x).ToArray());
        }

        [HttpGet("allids")]
        public string[] AllDetectorIds()
        {
            // Returns the IDs unfiltered and in the order the detectors were injected.
            return _detectors.Select(x => x.Config.Id).ToArray();
        }

        [HttpGet("{id}/config")]
        public IActionResult GetDetectorConfig(string id)
        {
            // If two IDs differ only by case, the first injected detector always wins.
            IProblemDetector? detector = _detectors.FirstOrDefault(x => x.Config.Id.Equals(id, StringComparison.OrdinalIgnoreCase));
            if (detector == null)
                return new NotFoundObjectResult(id);
            var data = detector.Config.GetDetectorData();
            return new JsonResult(data);
        }

        [HttpPost("{id}/config")]
        public IActionResult SetDetectorConfig(string id, ProblemDetectorData data)
        {
            IProblemDetector? detector = _detectors.FirstOrDefault(x => x.Config.Id.Equals(id, StringComparison.OrdinalIgnoreCase));
            if (detector == null)
                return new NotFoundObjectResult(id);
            // SetConfigData reports success as a bool. On success the data is read back, so the
            // response shows what Config now holds rather than echoing the posted body. On failure
            // the response is a bare 400.
            if (detector.Config.SetConfigData(_storage, data))
            {
                data = detector.Config.GetDetectorData();
                return new JsonResult(data);
            }
            return new BadRequestResult();
        }
        [HttpPost("{id}/update")]
        public IActionResult UpdateDetectorConfig(string id, UpdateData<ProblemDetectorData> data)
        {
            IProblemDetector? detector = _detectors.FirstOrDefault(x => x.Config.Id.Equals(id, StringComparison.OrdinalIgnoreCase));
            if (detector == null)
                return new NotFoundObjectResult(id);
            // A partial update: the current data is fetched, the posted changes are applied onto
            // it, and the whole merged object is written back.
            var currentData = detector.Config.GetDetectorData();
            data.Update(currentData);
            // Unlike the full set, success returns an empty 200 rather than the resulting data.
            if (detector.Config.SetConfigData(_storage, currentData))
                return new OkResult();
            return new BadRequestResult();
        }

        [HttpGet("{id}/profile")]
        public IActionResult GetDetectorProfile(string id)
        {
            IProblemDetector? detector = _detectors.FirstOrDefault(x => x.Config.Id.Equals(id, StringComparison.OrdinalIgnoreCase));
            if (detector == null)
                return new NotFoundObjectResult(id);
            // Returns the descriptions of the configurable values, not the values themselves.
            IEnumerable<ConfigValueDescription> data = detector.Config.GetDataDescriptions();
            return new JsonResult(data);
        }

        [HttpGet("{id}/enable")]
        public IActionResult EnableDetector(string id)
        {
            IProblemDetector? detector = _detectors.FirstOrDefault(x => x.Config.Id.Equals(id, StringComparison.OrdinalIgnoreCase));
            if (detector == null)
                return new NotFoundObjectResult(id);
            // The value returned by Enable is wrapped in an ObjectResult, so it is serialised
            // through content negotiation.
            return new ObjectResult(detector.Config.Enable(_storage));
        }

        [HttpGet("{id}/disable")]
        public IActionResult DisableDetector(string id)
        {
            IProblemDetector? detector = _detectors.FirstOrDefault(x => x.Config.Id.Equals(id, StringComparison.OrdinalIgnoreCase));
            if (detector == null)
                return new NotFoundObjectResult(id);
            return new ObjectResult(detector.Config.Disable(_storage));
        }

        /// <summary>
        /// Run the detector over the next 60 seconds, result should be 
        /// available soon afterwards from get detector result.
        /// </summary>
        /// <param name="id">The detecor ID</param>
        [HttpGet("{id}/test")]
        public IActionResult TestDetector(string id)
        {
            IProblemDetector? detector = _detectors.FirstOrDefault(x => x.Config.Id.Equals(id, StringComparison.OrdinalIgnoreCase));
            if (detector == null)
                return new NotFoundObjectResult(id);
            // 60 is the test duration in seconds described in the summary.
            return new ObjectResult(detector.Config.Test(_storage, 60));
        }
        /// <summary>
        /// Resets the detector to listen status
        /// </summary>
        /// <param name="id">The detecor ID</param>
        [HttpGet("{id}/reset")]
        public IActionResult ResetDetector(string id)
        {
            IProblemDetector? detector = _detectors.FirstOrDefault(x => x.Config.Id.Equals(id, StringComparison.OrdinalIgnoreCase));
            if (detector == null)
                return new NotFoundObjectResult(id);
            // Unlike enable, disable and test, the result here is always sent as JSON.
            return new JsonResult(detector.Config.Reset(_storage));
        }

    }
}
