/*
 * Debug endpoints for users who pass the AJAX role check; each one opens a data context with a log
 * message before doing its work. They read a Galileo booking's remarks, run a scheduled export
 * action directly, list the GDS types for a console page, or send raw commands to a GDS session.
 * Execute checks the GDS name, splits a multi-line command into separate commands, runs them, and
 * trims the stack-trace tail from each output line before returning JSON.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Serilog.Extensions.Logging;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Tasks;
using EVDEFEN.Web.Admin.Attributes;
using Microsoft.Extensions.Caching.Memory;
using MivoNix.Client;
using Microsoft.Extensions.Logging;

namespace EVDEFEN.Web.Admin.Controllers
{
    [AjaxRolesAuthorize]
    public class ServiceApiController : BaseApiController
    {
        private static readonly ILogger _logger = new SerilogLoggerFactory().CreateLogger(typeof(ServiceApiController));
        private readonly IMemoryCache _cache;
        private readonly CoreConnection _coreConnection;

        public ServiceApiController(IMemoryCache cache, CoreConnection coreConnection)
        {
            _cache = cache;
            _coreConnection = coreConnection;
        }

        [HttpGet]
        public async Task<IList<GdsRemark>> Run([FromQuery] string value, CancellationToken ct)
        {
            await using var context = GetDataContext("Run is requesting...");
            // The query value is looked up as a Galileo booking, and every remark it holds is
            // returned.
            var gdsBooking = BookingService.GetGdsBooking(value, GdsEnum.Galileo, context);
            var remarks = gdsBooking.AllRemarks;
            return remarks;
        }

        [HttpGet]
        public async Task<string> RunA([FromQuery] string value, CancellationToken ct)
        {
            await using var context = GetDataContext("Run A is requesting...");
            return "OK";
        }

        [HttpGet]
        public async Task<string> RunB([FromQuery] string value, CancellationToken ct)
        {
            await using var context = GetDataContext("Run B is requesting...");
            return "OK";
        }

        [HttpGet]
        public string RunC([FromQuery] string value)
        {
            using var context = GetDataContext("Run C is requesting...");
            return "OK";
        }

        [HttpGet]
        public async Task<string> RunD([FromQuery] string value, CancellationToken ct)
        {
            await using var context = GetDataContext("Run D is requesting...");
            return "OK";
        }
        [HttpGet]
        public async Task<string> RunScheduledExport([FromQuery] long id, CancellationToken ct)
        {
            await using var context = GetDataContext($"Run scheduled export {id} (debug)...");
            // The action is built with only the export id set and a fresh answer object, then run
            // in this request's context; the state it returns is put into the reply text.
            var action = new ScheduledExportRunAction { ScheduledExportId = id };
            var answer = new TaskActionResultAnswer();            
            var state = await action.OnDoActionAsync(answer, context, ct).ConfigureAwait(false);
            return $"ScheduledExport {id}: {state}";
        }

        /// <summary>
        /// Request body for Execute: gdsType must parse as a GdsEnum name, pnr and pcc are passed
        /// unchanged to the GDS session, and command may hold several lines.
        /// </summary>
        public class ExecuteModel
        {
            public string gdsType { get; set; }
            public string pnr { get; set; }
            public string pcc { get; set; }
            public string command { get; set; }
        }
        
        [HttpGet]
        public ActionResult Console()
        {
            using var context = GetDataContext("Console data is requesting...");
            // The console page gets these names to choose the gdsType it later posts to Execute.
            var gdsTypes = GdsBackendBase.PossibleGdsTypes;            
            return Json(new { gdsTypes });
        }

        [HttpPost]
        public async Task<ActionResult> Execute([FromBody] ExecuteModel model, CancellationToken ct)
        {
            // A missing or unparseable GDS name throws before the command is looked at; an empty
            // command then returns an empty result without contacting any GDS.
            if (model.gdsType.IsEmpty() || !model.gdsType.TryParse(out GdsEnum gds))
                throw new Exception($"Incorrect Gds value: \"{model.gdsType}\".");
            
            if (model.command.IsEmpty())
                return Json(new {result = string.Empty});

            // "\r\n" is listed before "\r" and "\n" so a Windows line ending is not split into
            // two, and blank lines are dropped: "A\r\n\r\nB" gives ["A", "B"].
            var commandList = model.command.Split(new[] {"\r\n", "\n", "\r"}, StringSplitOptions.RemoveEmptyEntries);

            // A command made only of line breaks splits into zero entries, so it also returns an
            // empty result.
            if (commandList.Length == 0)
                return Json(new {result = string.Empty});

            // execute

            var output = await GdsSession.TestCommandsAsync(gds, model.pnr, model.pcc, commandList, ct);

            // skip an error trace

            output = SkipErrorTrace(output);

            // The result is the array of output lines after trimming.
            return Json(new {result = output});
        }

        /// <summary>
        /// Each line is cut just before the first " at EVDEFEN.Travel.DataFabric.Gds." frame,
        /// ignoring case, so only the message part is returned. The array is changed in place, and
        /// a null report is returned as it is.
        /// </summary>
        private static string[] SkipErrorTrace(string[] report)
        {
            if (report == null) return report;

            for (int i = 0; i < report.Length; i++)
            {
                // For "Timeout at EVDEFEN.Travel.DataFabric.Gds.Session.Run()" the index points at
                // the space before "at", so the line becomes "Timeout".
                var index = report[i].IndexOf(" at EVDEFEN.Travel.DataFabric.Gds.", StringComparison.InvariantCultureIgnoreCase);

                if (index != -1)
                    report[i] = report[i].Substring(0, index);
            }

            return report;
        }
    }
}
