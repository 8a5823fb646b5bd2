/*
 * Lets authorized clients inspect and control systemd units on this host through ISystemDProxy. It
 * also maintains the stored list of host services that are expected to exist or run. The two
 * service listings join live proxy data with stored HostService records by case-insensitive name,
 * but from opposite sides: one starts from what the host reports, the other from what storage
 * holds. Every listed service is tagged with Environment.MachineName. Start, stop, restart and
 * reset are plain GET routes, and each returns the proxy's result as JSON.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.SystemD;

namespace EVDEFEN.Guard.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class SystemdController: Controller
    {
        private readonly ISystemDProxy _systemDProxy;
        private readonly IStorage _storage;

        public SystemdController(ISystemDProxy systemDProxy, IStorage storage)
        {
            _systemDProxy = systemDProxy;
            _storage = storage;
        }

        [HttpGet("list")]
        public async Task<IActionResult> GetUnitList()
        {
            var allUnits = await _systemDProxy.GetUnitListAsync();
            return new JsonResult(allUnits);
        }

        [HttpGet("services/all")]
        public async Task<IActionResult> GetAllServiceList()
        {
            // Every service the proxy reports is listed, with true as the second argument.
            // Services with no stored record get MustExist and MustRun set to false and a null
            // note and group.
            var allServices = await _systemDProxy.GetServiceListAsync(null, true);
            var result = new List<HostService>();

            var hostServices = _storage.GetHostServices();

            foreach (var serviceData in allServices)
            {
                // Each lookup scans the whole stored list, so the cost grows with the number of
                // services times the number of stored records.
                var hostService = hostServices.FirstOrDefault(x => string.Equals(x.ServiceName, serviceData.Name, StringComparison.OrdinalIgnoreCase));

                result.Add(new HostService(Environment.MachineName, serviceData.Name, serviceData.HumanName,
                    hostService?.MustExist ?? false, hostService?.MustRun ?? false,
                    hostService?.Note, hostService?.GroupName));
            }

            return new JsonResult(result.ToArray());
        }

        [HttpGet("services")]
        public async Task<IActionResult> GetServiceList()
        {
            // Here the stored records drive the list. A stored service the proxy did not return is
            // still included under its stored name and HumanName. MustExist, MustRun, note and
            // group always come from storage.
            var allServices = await _systemDProxy.GetServiceListAsync(null, false);
            var result = new List<HostService>();

            var hostServices = _storage.GetHostServices();
            foreach (var hostService in hostServices)
            {
                var serviceData = allServices.FirstOrDefault(x => string.Equals(x.Name, hostService.ServiceName, StringComparison.OrdinalIgnoreCase));

                result.Add(new HostService(Environment.MachineName, serviceData?.Name ?? hostService.ServiceName, serviceData?.HumanName ?? hostService.HumanName,
                    hostService.MustExist, hostService.MustRun,
                    hostService.Note, hostService.GroupName));
            }

            return new JsonResult(result.ToArray());
        }

        [HttpGet("{serviceName}")]
        public async Task<IActionResult> GetServiceData(string serviceName)
        {
            var data = await _systemDProxy.GetServiceDataAsync(serviceName);
            return new JsonResult(data);
        }

        [HttpGet("{serviceName}/subscribe")]
        public async Task<IActionResult> SubscribeToServiceStateChangeAsync(string serviceName)
        {
            var result = await _systemDProxy.SubscribeToServiceStateChanges(serviceName);
            return new JsonResult(result);
        }

        [HttpGet("{serviceName}/start")]
        public async Task<IActionResult> ServiceStartAsync(string serviceName)
        {
            var result = await _systemDProxy.ServiceStartAsync(serviceName);
            return new JsonResult(result);
        }

        [HttpGet("{serviceName}/stop")]
        public async Task<IActionResult> ServiceStopAsync(string serviceName)
        {
            var result = await _systemDProxy.ServiceStopAsync(serviceName);
            return new JsonResult(result);
        }

        [HttpGet("{serviceName}/restart")]
        public async Task<IActionResult> ServiceRestartAsync(string serviceName)
        {
            var result = await _systemDProxy.ServiceRestartAsync(serviceName);
            return new JsonResult(result);
        }

        /// <summary>
        /// Reset calls the proxy's ServiceResetFailedAsync.
        /// </summary>
        [HttpGet("{serviceName}/reset")]
        public async Task<IActionResult> ServiceResetAsync(string serviceName)
        {
            var result = await _systemDProxy.ServiceResetFailedAsync(serviceName);
            return new JsonResult(result);
        }

        /// <summary>
        /// Add, update and delete answer 400 whenever storage returns false, with no further
        /// detail.
        /// </summary>
        [HttpPost("add")]
        public IActionResult AddService(HostService hostService)
        {
            return _storage.AddHostService(hostService) ? Ok() : BadRequest();
        }

        [HttpPost("update")]
        public IActionResult UpdateService(HostService hostService)
        {
            return _storage.UpdateHostService(hostService) ? Ok() : BadRequest();
        }


        [HttpPost("delete")]
        public IActionResult DeleteServices(HostService[] hostServices)
        {
            return _storage.DeleteHostServices(hostServices) ? Ok() : BadRequest();
        }
    }
}
