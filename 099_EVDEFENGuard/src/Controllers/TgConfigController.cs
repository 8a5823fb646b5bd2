/*
 * Serves JSON configuration documents held in ITgConfigStorage by id, and reads and writes a
 * global instances.conf file. The constructor fixes the file's location: /etc/EVDEFEN on Linux,
 * and the user's application data folder elsewhere. Every write is followed by a read-back, so
 * callers receive what was actually stored. After the instances file is rewritten, storage is
 * re-initialised so the new content is loaded. The read-only check follows Unix access rules on
 * Linux and the file attribute on other systems.
 */
using EVDEFEN.Guard.Data;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Mono.Unix;
using System.Linq;
using EVDEFEN.Configuration;

namespace EVDEFEN.Guard.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class TgConfigController: Controller
    {
        private readonly ITgConfigStorage _storage;
        private readonly string _instancesFilePath;

        public TgConfigController(ITgConfigStorage storage)
        {
            _storage = storage;
            if (OperatingSystem.IsLinux())
            {
                _instancesFilePath = "/etc/EVDEFEN/instances.conf";
            }
            else
            {
                _instancesFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EVDEFEN", "instances.conf");
            }
        }

        [HttpGet("{id}")]
        public async Task<IActionResult> GetConfigAsync(string id)
        {
            var json = await _storage.GetConfigurationJsonAsync(id);
            // An unknown id gives an empty 200 response, not 404.
            if (json is null) return new EmptyResult();

            return new ContentResult { Content = json, ContentType = "application/json" };
        }

        [HttpPost("{id}")]
        public async Task<IActionResult> SetConfigAsync(string id, [FromBody] string json)
        {
            if (json is null)
                return BadRequest();

            await _storage.SetConfigurationJsonAsync(id, json);
            // The JSON is read back after writing. If nothing can be read, the request fails with
            // 400 even though the write call completed.
            json = await _storage.GetConfigurationJsonAsync(id);
            if (json is null) return BadRequest();

            return new ContentResult { Content = json, ContentType = "application/json" };
        }

        [HttpPost("corporateCardsConfig")]
        public async Task<IActionResult> SetCorporateCardsConfigAsync([FromBody] string json)
        {
            if (json is null)
                return BadRequest();

            // The corporate cards setting is written through VCard.CorporateCard and then read
            // back from storage under the id "CorporateCards".
            if (!await VCard.CorporateCard.SetCorporateCardConfigurationJsonAsync(json))
                return BadRequest();

            json = await _storage.GetConfigurationJsonAsync("CorporateCards");
            if (json is null) return BadRequest();

            return new ContentResult { Content = json, ContentType = "application/json" };
        }

        [HttpGet("multi/{commonName}")]
        public async Task<IActionResult> GetMultiNamesAsync(string commonName)
        {
            var cfg = await _storage.FindConfigurationIdsAsync(commonName);
            if (cfg is null) return BadRequest();

            return new JsonResult(cfg
                .Select(x => {
                    // Each id is split on underscores and its first segment dropped. For example,
                    // "Main_east_1" becomes "east_1". An id with no underscore yields null and is
                    // filtered out.
                    var y = x.Split('_'); if (y.Length < 2) return null;
                    return string.Join('_', y.Skip(1));
                })
                .Where(x => x != null)
                .ToArray());
        }

        [HttpGet("{id}/delete")]
        public async Task<IActionResult> DeleteConfigAsync(string id)
        {
            // Always returns 200; the outcome of the delete is not reported.
            await _storage.DeleteConfigurationAsync(id);
            return Ok();
        }

        [HttpGet("global/instances")]
        public IActionResult GetInstancesFile()
        {
            // A missing instances file gives an empty 200 response.
            if (!System.IO.File.Exists(_instancesFilePath))
                return new EmptyResult();

            var text = System.IO.File.ReadAllText(_instancesFilePath);
            return new ContentResult { Content = text, ContentType = "application/text" };
        }

        bool HasWriteAccess(string path)
        {
            var UFinfo = UnixFileSystemInfo.GetFileSystemEntry(path);
            // The value is true when the write-access check on the path fails, so the method's
            // result means the path is not writable.
            bool access = !UFinfo.CanAccess(Mono.Unix.Native.AccessModes.W_OK);
            return access;
        }

        [HttpGet("global/instances/readonly")]
        public bool IsInstancesFileReadOnly()
        {
            if (!OperatingSystem.IsLinux())
            {
                // On other systems, a missing file counts as not read-only.
                return System.IO.File.Exists(_instancesFilePath) && new System.IO.FileInfo(_instancesFilePath).IsReadOnly;
            }

            // On Linux, a missing file is judged by whether /etc/EVDEFEN/ is writable, or /etc
            // when that directory does not exist.
            if (!System.IO.File.Exists(_instancesFilePath))
            {
                string path = "/etc/EVDEFEN/";

                if (!Directory.Exists(path))
                {
                    path = "/etc";
                }

                return HasWriteAccess(path);
            }

            return HasWriteAccess(_instancesFilePath);
        }

        [HttpGet("global/instances/guarduse")]
        public IActionResult GetGuardUseInstanceName()
        {
            return new ContentResult { Content = Manager.Default.InstanceName, ContentType = "application/text" };
        }

        [HttpPost("global/instances")]
        public IActionResult SetInstancesFile([FromBody] string text)
        {
            if (text is null)
            {
                return BadRequest();
            }

            try
            {
                System.IO.File.WriteAllText(_instancesFilePath, text);
                text = System.IO.File.ReadAllText(_instancesFilePath);

                // re-read instance config file for guard:
                _storage.Init();

                return new ContentResult { Content = text, ContentType = "application/text" };
            }
            catch (UnauthorizedAccessException ex)
            {
                // Permission failures map to 401 and any other error to 400, each carrying the
                // exception message.
                return new UnauthorizedObjectResult(ex.Message);
            }
            catch (Exception ex)
            {
                return new BadRequestObjectResult(ex.Message);
            }
        }
    }
}
