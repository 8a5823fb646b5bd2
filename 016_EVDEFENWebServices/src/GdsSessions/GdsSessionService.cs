/*
 * Runs GDS console operations for a caller that holds a session across requests. Lock connects,
 * takes a process license, opens a session, optionally loads a PNR, then reserves offline mode and
 * returns the client and license tokens. Execute, SwitchOffice and ExitForm each rebuild a fresh
 * DataContext, return online with the saved token, re-acquire the license and reuse the session.
 * Afterwards CleanupSessionAsync drops the offline reservation if the session is no longer ready.
 * Unlock returns online without an offline duration and disposes the session for every GDS
 * license. Without a session token, Execute runs the commands in a one-off unlocked session.
 */
using Serilog;
using System;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Web.Services.GdsSessions.Data;

namespace EVDEFEN.Web.Services.GdsSessions
{
    public static class GdsSessionService
    {
        /// <summary>
        /// Sent as the client alias on every connect and return-online call.
        /// </summary>
        private const string ClientAlias = "GDS Console";
        /// <summary>
        /// Timeout passed to GetOrCreateOpenedSessionAsync, 10 seconds.
        /// </summary>
        private const int SessionTimeoutInMs = 10000;

        public static async Task<GdsSessionExecuteResult> Execute(GdsSessionContext sessionContext, string command, bool isScreen, CoreConnection coreConnection, CancellationToken ct)
        {
            // A blank command runs nothing. Readiness then only reflects whether a session token
            // is held.
            if (string.IsNullOrWhiteSpace(command)) return new GdsSessionExecuteResult(sessionContext.IsSessionActive);
            if (sessionContext.IsSessionActive)
            {
                await using var context = CreateDataContext(coreConnection);
                var session = await RestoreSessionAsync(context, sessionContext, ct);

                return await ExecuteCommandsAsync(session, command, isScreen, context, ct).ConfigureAwait(false);
            }

            // one time unlocked session
            var commandList = command.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
            var output = await GdsSession.TestCommandsAsync(sessionContext.Gds, sessionContext.Pnr, sessionContext.Pcc, commandList, ct).ConfigureAwait(false);
            return new GdsSessionExecuteResult(output, false, false);
        }

        public static async Task<GdsSessionLockResult> Lock(GdsSessionContext sessionContext, CoreConnection coreConnection, CancellationToken ct)
        {
            // Locking needs a context without a session token, so a second lock on the same
            // context fails instead of replacing the tokens.
            if (sessionContext.IsSessionActive) throw new Exception("Session is already active.");

            await using var context = CreateDataContext(coreConnection);
            var session = await CreateSessionAsync(context, sessionContext.Gds, sessionContext.Pcc, ct).ConfigureAwait(false);

            string[] output = null;
            if (!string.IsNullOrWhiteSpace(sessionContext.Pnr))
            {
                output = await session.LoadPnrInCrypticAsync(context, sessionContext.Pnr, ct).ConfigureAwait(false);
            }

            var offlineDuration = TimeSpan.FromMinutes(GDSCommonSettings.MaxOfflineMinutes);
            // If the reservation fails, the session opened above is not handed back and the caller
            // gets an empty, not-ready result.
            if (!await context.CoreClient.ReserveOfflineModeAsync(offlineDuration, ct, -1).ConfigureAwait(false)) return new GdsSessionLockResult();

            // The tokens are captured before going offline, and the offline end time is now plus
            // MaxOfflineMinutes, the same span as the reservation.
            var sessionLockResult = new GdsSessionLockResult(context.CoreClient.ClientToken, session.SessionLicense.Token, output);
            await context.CoreClient.GoOfflineAsync(DateTimeOffset.Now.Add(offlineDuration), ct, -1).ConfigureAwait(false);
            return sessionLockResult;
        }

        public static async Task Unlock(string sessionToken, CoreConnection coreConnection)
        {
            // Stateful requests are off here, so this context lacks the counted-attempt hint the
            // other operations set.
            await using var context = CreateDataContext(coreConnection, false);
            await context.CoreClient.ReturnOnlineAsync(sessionToken, OwnerTypeEnum.Person, null, context.ContextStrongId, ClientAlias, CancellationToken.None).ConfigureAwait(false);
            // Perform all actions that client should do after coming online
            await ReleaseAllPreviousGdsSessionsAsync(context);

            // Licenses that map to no GDS are skipped. A failure to fetch or dispose one session
            // is logged and the loop moves on to the other licenses.
            foreach (var license in context.CoreClient.AllLicenses)
            {
                try
                {
                    var gds = license.LicenseType.ToGdsType();
                    if (gds == GdsEnum.None) continue;

                    var session = await GetSessionAsync(context, gds, null, license, CancellationToken.None).ConfigureAwait(false);
                    await session.DisposeAsync(context);
                }
                catch (Exception e)
                {
                    Log.ForContext(typeof(GdsSessionService)).Error(e, "Failed to destroy GDS session. {@License}", license);
                }
            }
        }

        public static async Task<GdsSessionExecuteResult> SwitchOffice(GdsSessionContext sessionContext, string newPcc, CoreConnection coreConnection, CancellationToken ct)
        {
            await using var context = CreateDataContext(coreConnection);
            GdsSession session = null;
            // Any failure before the session is restored is rethrown. Once a session exists,
            // errors are logged and returned as LastCommandError with the current readiness.
            try
            {
                session = await RestoreSessionAsync(context, sessionContext, ct);
                await session.SwitchPccAsync(context, newPcc, ct).ConfigureAwait(false);
                // For this GDS only, the connection is checked after the office switch and before
                // readiness is read.
                if (sessionContext.Gds == GdsEnum.Galileo) await session.CheckConnectionAsync(context, false, ct).ConfigureAwait(false);
                return new GdsSessionExecuteResult(session.LastCommandError, session.IsReady);
            }
            catch (Exception e)
            {
                if (session == null) throw;
                Log.ForContext(typeof(GdsSessionService)).Error(e, "Unable to switch office to {PCC}", newPcc);
                return new GdsSessionExecuteResult(session.LastCommandError, session.IsReady);
            }
            finally
            {
                if (session != null) await CleanupSessionAsync(session, context, ct).ConfigureAwait(false);
            }
        }

        public static async Task<GdsSessionExecuteResult> ExitForm(GdsSessionContext sessionContext, string command, CoreConnection coreConnection, CancellationToken ct)
        {
            // Blank lines are kept (StringSplitOptions.None), unlike the unlocked Execute path, so
            // ExitScreenAsync receives every line in position.
            var commandList = command.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
            await using var context = CreateDataContext(coreConnection);
            // Restoring happens outside the try, so a failure here skips cleanup and propagates to
            // the caller.
            var session = await RestoreSessionAsync(context, sessionContext, ct);
            try
            {
                var output = await session.ExitScreenAsync(context, commandList, ct).ConfigureAwait(false);
                return new GdsSessionExecuteResult(output, false, session.IsReady);
            }
            finally
            {
                await CleanupSessionAsync(session, context, ct).ConfigureAwait(false);
            }
        }

        private static DataContext CreateDataContext(CoreConnection coreConnection, bool useStatefullRequests = true)
        {
            var context = new DataContext();

            // UseCountedAttempt is OR-ed into the existing hints, keeping any that DataContext
            // sets by default.
            if (useStatefullRequests) context.BackendHints |= BackendHintEnum.UseCountedAttempt;
            context.CoreClient = coreConnection.CreateCoreClient();

            return context;
        }

        /// <summary>
        /// Connect, then take a process license, then get a session with no existing license. Each
        /// step runs on the same CoreClient.
        /// </summary>
        private static async Task<GdsSession> CreateSessionAsync(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
        {
            await context.CoreClient.ConnectAsync(OwnerTypeEnum.Person, context.ContextStrongId, ClientAlias, ct).ConfigureAwait(false);
            // Request process license
            await context.CoreClient.GetProcessLicenseAsync(LicenseTypeEnum.GdsSession, -1, ct).ConfigureAwait(false);

            return await GetSessionAsync(context, gds, pcc, null, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Restores existing gds session through sessionToken and restores license
        /// </summary>
        private static async Task<GdsSession> RestoreSessionAsync(DataContext context, GdsSessionContext sessionContext, CancellationToken ct)
        {
            // Uses the same offline span as Lock, so the restored client is held for another
            // MaxOfflineMinutes.
            var offlineDuration = TimeSpan.FromMinutes(GDSCommonSettings.MaxOfflineMinutes);
            await context.CoreClient.ReturnOnlineAsync(sessionContext.SessionToken, OwnerTypeEnum.Person, offlineDuration, context.ContextStrongId, ClientAlias, ct).ConfigureAwait(false);

            var license = await context.CoreClient.GetGdsConnectionLicenseAsync(sessionContext.Gds.ToLicenseType(), sessionContext.LicenseToken, null, true, -1, ct).ConfigureAwait(false);
            return await GetSessionAsync(context, sessionContext.Gds, sessionContext.Pcc, license, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets fresh session from GDS Session Service or returns the existing one.
        /// </summary>
        private static async Task<GdsSession> GetSessionAsync(DataContext context, GdsEnum gds, string pcc, CoreLicense coreLicense, CancellationToken ct)
        {
            // A null session is turned into an exception, so callers never receive null.
            var sessionResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, gds, pcc, ct, SessionTimeoutInMs, coreLicense).ConfigureAwait(false);
            var session = sessionResult.Session;
            if (session == null) throw new Exception($"Unable to get {gds} session.");
            return session;
        }

        private static async Task<GdsSessionExecuteResult> ExecuteCommandsAsync(GdsSession session, string command, bool isScreen, DataContext context, CancellationToken ct)
        {
            // In screen mode the lines, blank ones included, are merged by the session into one
            // screen command before sending.
            if (isScreen)
            {
                var commands = command.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
                command = session.MakeScreenCommand(commands);
            }

            try
            {
                var output = await session.CustomCommandAsync(context, command, EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.ChangeBooking, ct).ConfigureAwait(false);
                // A null output means the command failed without throwing, and the session's last
                // error is returned instead.
                if (output == null) return new GdsSessionExecuteResult(session.LastCommandError, session.IsReady);

                // When MarkupScreen reports markup, the result is a screen and its lines are kept
                // verbatim. Otherwise the trace-trimming filter applies.
                output = session.MarkupScreen(output, out var hasMarkup);
                return new GdsSessionExecuteResult(output, hasMarkup, session.IsReady);
            }
            catch (Exception e)
            {
                Log.ForContext(typeof(GdsSessionService)).Error(e, "Unable to execute command {Command}", command);
                return new GdsSessionExecuteResult(session.LastCommandError, session.IsReady);
            }
            finally
            {
                // Runs after both success and failure, and before the caller's context is
                // disposed.
                await CleanupSessionAsync(session, context, ct).ConfigureAwait(false);
            }
        }

        private static async Task ReleaseAllPreviousGdsSessionsAsync(DataContext context)
        {
            var licenses = context.CoreClient.AllLicenses;
            foreach (var license in licenses)
            {
                try
                {
                    var gds = license.LicenseType.ToGdsType();
                    if (gds == GdsEnum.None) continue;

                    var session = await GetSessionAsync(context, gds, null, license, CancellationToken.None).ConfigureAwait(false);
                    await session.DisposeAsync(context);
                }
                catch (Exception e)
                {
                    Log.ForContext(typeof(GdsSessionService)).Error(e, "Failed to destroy GDS session. {@License}", license);
                }
            }
        }

        /// <summary>
        /// Performs all actions that client should do after command execution.
        /// </summary>
        private static async Task CleanupSessionAsync(GdsSession session, DataContext context, CancellationToken ct)
        {
            // A ready session keeps the offline reservation made by Lock. Only a session that is
            // no longer ready has its reservation removed.
            if (session.IsReady) return;

            await context.CoreClient.RemoveOfflineReservationAsync(ct, -1).ConfigureAwait(false);
            Log.ForContext(typeof(GdsSessionService)).Debug("RemoveOfflineReservationAsync is called for session {Session} because session is not ready", session.SessionId);
        }
    }
}
