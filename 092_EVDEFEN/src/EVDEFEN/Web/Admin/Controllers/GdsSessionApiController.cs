/*
 * Exposes POST endpoints that drive a GDS terminal session: running a command, locking and
 * unlocking a session, switching office and leaving a form. Each action first validates its nested
 * request model. It then builds a GdsSessionContext from only the fields that action needs and
 * passes it, with the injected CoreConnection, to the matching static GdsSessionService method.
 * Service failures are logged through Serilog and returned as a result object carrying the
 * exception message. Validation errors are thrown before the try block and so reach the framework
 * as exceptions. Unlock builds no context, has no catch, and returns an empty camel-cased JSON
 * object.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using MivoNix.Client;
using BrivoLio;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.GdsSessions;
using EVDEFEN.Web.Services.GdsSessions.Data;

namespace EVDEFEN.Web.Admin.Controllers {

    public class GdsSessionApiController : BaseApiController
    {
        /// <summary>
        /// Every action passes this to its GdsSessionService call; the controller never uses it
        /// directly.
        /// </summary>
        private readonly CoreConnection _coreConnection;

        public GdsSessionApiController(CoreConnection coreConnection)
        {
            _coreConnection = coreConnection;
        }

        [HttpPost]
        public async Task<GdsSessionExecuteResult> Execute([FromBody] ExecuteModel model, CancellationToken ct)
        {
            // Runs outside the try, so an invalid model propagates as an exception instead of
            // becoming a failure result.
            model.Validate();

            // Unlike Lock, this passes the session and license tokens; ExecuteModel lets them be
            // both empty or both set, never just one.
            var sessionContext = new GdsSessionContext(model.GdsType.Parse<GdsEnum>(), model.Pnr, model.Pcc, model.SessionToken, model.LicenseToken);

            try
            {
                // IsScreen and the request's cancellation token are forwarded unchanged.
                var result = await GdsSessionService.Execute(sessionContext, model.Command, model.IsScreen, _coreConnection, ct).ConfigureAwait(false);
                return result;
            }
            catch (Exception ex)
            {
                Log.ForContext<GdsSessionApiController>().Error(ex, "Unable to execute command {Command}", model.Command);

                // Only the message goes back to the caller; the full exception stays in the log
                // entry above.
                var error = ex.GetOriginalExceptionMessage();
                // The failure result carries the message with false as its second argument, the
                // same shape Switch and ExitForm return.
                return new GdsSessionExecuteResult(error, false);
            }
        }

        [HttpPost]
        public async Task<GdsSessionLockResult> Lock([FromBody] LockModel model, CancellationToken ct)
        {
            model.Validate();

            // The three-argument constructor is used, so no session or license token takes part in
            // a lock.
            var sessionContext = new GdsSessionContext(model.GdsType.Parse<GdsEnum>(), model.Pnr, model.Pcc);

            try
            {
                var result = await GdsSessionService.Lock(sessionContext, _coreConnection, ct).ConfigureAwait(false);
                return result;
            }
            catch (Exception ex)
            {
                Log.ForContext<GdsSessionApiController>().Error(ex, "Unable to lock GDS session");

                var error = ex.GetOriginalExceptionMessage();
                // The lock failure result takes only the error text.
                return new GdsSessionLockResult(error);
            }
        }

        [HttpPost]
        public async Task<ActionResult> Unlock([FromBody] UnlockModel model)
        {
            model.Validate();

            // There is no try/catch and no cancellation token here, so any exception from the
            // service reaches the framework.
            await GdsSessionService.Unlock(model.SessionToken, _coreConnection).ConfigureAwait(false);
            // An empty object, serialized through CamelCaseJson, is the whole success response.
            return CamelCaseJson(new { });
        }

        [HttpPost]
        public async Task<GdsSessionExecuteResult> Switch([FromBody] SwitchModel model, CancellationToken ct)
        {
            model.Validate();

            // Pnr is null, and the old office goes in the Pcc slot; the target office travels
            // separately as NewPcc.
            var sessionContext = new GdsSessionContext(model.GdsType.Parse<GdsEnum>(), null, model.OldPcc, model.SessionToken, model.LicenseToken);

            try
            {
                var result = await GdsSessionService.SwitchOffice(sessionContext, model.NewPcc, _coreConnection, ct).ConfigureAwait(false);
                return result;
            }
            catch (Exception ex)
            {
                Log.ForContext<GdsSessionApiController>().Error(ex, "Unable to switch office to {PCC}", model.NewPcc);

                var error = ex.GetOriginalExceptionMessage();
                return new GdsSessionExecuteResult(error, false);
            }
        }

        [HttpPost]
        public async Task<GdsSessionExecuteResult> ExitForm([FromBody] ExitFormModel model, CancellationToken ct)
        {
            model.Validate();

            // Only the GDS type and the two tokens identify the session; Pnr and Pcc are both
            // null.
            var sessionContext = new GdsSessionContext(model.GdsType.Parse<GdsEnum>(), null, null, model.SessionToken, model.LicenseToken);

            try
            {
                var result = await GdsSessionService.ExitForm(sessionContext, model.Command, _coreConnection, ct).ConfigureAwait(false);
                return result;
            }
            catch (Exception ex)
            {
                Log.ForContext<GdsSessionApiController>().Error(ex, "Unable to exit form");

                var error = ex.GetOriginalExceptionMessage();
                return new GdsSessionExecuteResult(error, false);
            }
        }

        #region Models

        public class ExecuteModel : ActionModel
        {
            public string GdsType { get; set; }
            public string Pnr { get; set; }
            public string Pcc { get; set; }
            public string Command { get; set; }
            public bool IsScreen { get; set; }
            public string SessionToken { get; set; }
            public string LicenseToken { get; set; }

            /// <summary>
            /// Rejects a blank or unparsable GdsType, a value that parses to None, and a
            /// half-filled token pair. For example, SessionToken "abc" with a LicenseToken of only
            /// spaces throws, since whitespace counts as empty.
            /// </summary>
            public override void ValidateModel()
            {
                GdsEnum gdsEnum;
                // When GdsType is blank the condition short-circuits and throws, so TryParse runs,
                // and assigns gdsEnum, on every path that reaches the None check.
                if (string.IsNullOrWhiteSpace(GdsType) || !GdsType.TryParse(out gdsEnum))
                    throw new ArgumentException(@"Incorrect Gds value: """ + GdsType + @""".");
                if (gdsEnum == GdsEnum.None)
                    throw new ArgumentException(@"Incorrect Gds value: " + gdsEnum + ".");

                if (string.IsNullOrWhiteSpace(SessionToken) && !string.IsNullOrWhiteSpace(LicenseToken)
                    || !string.IsNullOrWhiteSpace(SessionToken) && string.IsNullOrWhiteSpace(LicenseToken))
                    throw new ArgumentException("SessionToken and LicenseToken must be either both filled or both empty.");
            }
        }

        /// <summary>
        /// Lock checks only the GDS type; Pnr and Pcc may be blank.
        /// </summary>
        public class LockModel : ActionModel
        {
            public string GdsType { get; set; }
            public string Pnr { get; set; }
            public string Pcc { get; set; }

            public override void ValidateModel()
            {
                GdsEnum gdsEnum;
                if (string.IsNullOrWhiteSpace(GdsType) || !GdsType.TryParse(out gdsEnum))
                    throw new ArgumentException(@"Incorrect Gds value: """ + GdsType + @""".");
                if (gdsEnum == GdsEnum.None)
                    throw new ArgumentException(@"Incorrect Gds value: " + gdsEnum + ".");
            }
        }

        public class UnlockModel : ActionModel
        {
            public string SessionToken { get; set; }

            /// <summary>
            /// A blank token throws ArgumentNullException even when the value is non-null
            /// whitespace.
            /// </summary>
            public override void ValidateModel()
            {
                if (string.IsNullOrWhiteSpace(SessionToken))
                    throw new ArgumentNullException(nameof(SessionToken));
            }
        }

        public class SwitchModel : ActionModel
        {
            public string GdsType { get; set; }
            public string OldPcc { get; set; }
            public string NewPcc { get; set; }
            public string SessionToken { get; set; }
            public string LicenseToken { get; set; }

            /// <summary>
            /// Every field except OldPcc is required; OldPcc may be blank.
            /// </summary>
            public override void ValidateModel()
            {
                GdsEnum gdsEnum;
                if (string.IsNullOrWhiteSpace(GdsType) || !GdsType.TryParse(out gdsEnum))
                    throw new ArgumentException(@"Incorrect Gds value: """ + GdsType + @""".");
                if (gdsEnum == GdsEnum.None)
                    throw new ArgumentException(@"Incorrect Gds value: " + gdsEnum + ".");

                if (string.IsNullOrWhiteSpace(NewPcc))
                    throw new ArgumentNullException(nameof(NewPcc));
                if (string.IsNullOrWhiteSpace(SessionToken))
                    throw new ArgumentNullException(nameof(SessionToken));
                if (string.IsNullOrWhiteSpace(LicenseToken))
                    throw new ArgumentNullException(nameof(LicenseToken));
            }
        }

        public class ExitFormModel : ActionModel
        {
            public string GdsType { get; set; }
            public string SessionToken { get; set; }
            public string LicenseToken { get; set; }
            public string Command { get; set; }

            /// <summary>
            /// Requires a parsable GdsType plus Command and both tokens.
            /// </summary>
            public override void ValidateModel()
            {
                GdsEnum gdsEnum;
                if (string.IsNullOrWhiteSpace(GdsType) || !GdsType.TryParse(out gdsEnum))
                    throw new ArgumentException(@"Incorrect Gds value: """ + GdsType + @""".");

                if (string.IsNullOrWhiteSpace(Command))
                    throw new ArgumentNullException(nameof(Command));
                if (string.IsNullOrWhiteSpace(SessionToken))
                    throw new ArgumentNullException(nameof(SessionToken));
                if (string.IsNullOrWhiteSpace(LicenseToken))
                    throw new ArgumentNullException(nameof(LicenseToken));
            }
        }

        #endregion
    }
}
