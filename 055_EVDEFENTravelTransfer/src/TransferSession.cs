/*
 * Keeps one user's logon to the Transfer database. The constructor derives UniqueId from the
 * host's IPv4 address. Logon takes a named lock for TravelstoreUser, reads the user's
 * ExternalLogin flag and registers a session through the setusersession procedure. Logout sends -1
 * to the same procedure and releases the lock, which is held from a successful Logon until then.
 * Dispose and the finalizer both log out through a new DataContext. GetBook and NewBook need
 * IsLoggedOn, while IsBookFree and GetLineId query the database without that check.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Serilog;
using MivoNix.Client;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer.DataAccess;

namespace EVDEFEN.Travel.Transfer
{
    public class TransferSession : IDisposable
    {
        /// <summary>
        /// Set by a successful Logon and cleared by Logout or by a failed Logon; while it is set,
        /// Logon does not ask for the lock again.
        /// </summary>
        private MutexLock _transferSessionLock = null;
        private bool _isDisposed = false;

        public TransferSession(TransferConnector connector)
        {
            Connector = connector;
            // Fallback when no non-loopback IPv4 address is found; with the offset added below it
            // becomes 1026.
            UniqueId = 2;

            try
            {
                // An empty host name makes GetHostEntry return the local host's entry. Only a
                // NullReferenceException is caught here, so other lookup errors leave the
                // constructor.
                var hostEntry = Dns.GetHostEntry("");
                foreach (var ip in hostEntry.AddressList)
                {
                    if (!IPAddress.IsLoopback(ip) && ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        var addrBytes = ip.GetAddressBytes();
                        UniqueId = addrBytes.Sum(b => b);
                    }
                }
            }
            catch (System.NullReferenceException)
            {
                UniqueId = 551;
            }

            // The offset is added on every path, so UniqueId lies between 1024 and 2044.
            UniqueId += 1024;

            Log.ForContext<TransferSession>().Verbose("TransferSession.ctor UniqueId={UniqueId}", UniqueId);
        }

        public TransferConnector Connector { get; private set; }
        public int Id { get; private set; }
        public DateTime LastUse { get; set; }
        public bool IsLoggedOn { get; private set; }
        public int UniqueId { get; private set; }
        public bool IsExternalUser { get; private set; }
        /// <summary>
        /// There is one lock name per TravelstoreUser, so every session of the same user uses the
        /// same lock.
        /// </summary>
        private string TransferSessionLockName => $"TransferSession:{Connector.TravelstoreUser}";

        public void Logon(DataContext context)
        {
            try
            {
                var startWaitMutex = DateTime.UtcNow;
                // A repeated Logon that already holds the lock skips the wait. Any failure to get
                // the lock is wrapped in one ApplicationException, with the cause kept as the
                // inner exception.
                if (_transferSessionLock == null)
                {
                    try
                    {
                        _transferSessionLock = context.CoreClient.WaitMutex(TransferSessionLockName, 120000, default, false, true);
                    }
                    catch (Exception ex)
                    {
                        throw new ApplicationException("Cannot get exclusive access to Transfer system.", ex);
                    }
                }
                Log.ForContext<TransferPersonInfoProvider>().Debug("Got exclusive access to Transfer in {Wait} seconds", DateTime.UtcNow.Subtract(startWaitMutex).TotalSeconds);

                DbConnection connection = Connector.GetOpenedConnection(context);

                // determine if it is an external user or an employee
                using (DbCommand cmd = connection.Command("SELECT [ExternalLogin] FROM [UserTable]  WHERE [uid]=@UserID")
                    .Parameter("@UserID", Connector.TravelstoreUser))
                using (var reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                {
                    if (reader.Read())
                    {
                        // A NULL ExternalLogin leaves IsExternalUser at its previous value, which
                        // is false for a new session. A missing user row ends the logon before any
                        // session is registered.
                        if (!reader.IsDBNull(0))
                            IsExternalUser = reader.GetBoolean(0);
                    }
                    else
                        throw new ApplicationException(string.Format("User '{0}' not exists in the Transfer system.", Connector.TravelstoreUser));
                }

                Log.ForContext<TransferPersonInfoProvider>().Debug("Logon as {TravelstoreUser}. ExternalLogin: {IsExternalUser}", Connector.TravelstoreUser, IsExternalUser);

                // After Logout, Id is -1. Resetting it makes the procedure receive 0 instead of
                // the logout value.
                if (Id < 0)
                    Id = 0;

                bool pendingDbSetUserSession;
                bool retriedDbSetUserSession = false;
                do
                {
                    pendingDbSetUserSession = false;
                    using (DbCommand cmd = connection.SP("[dbo].[setusersession]")
                        .Parameter("@uid", Connector.TravelstoreUser)
                        .Parameter("@session", Id)
                        .Parameter("@uniqueid", UniqueId))
                    {
                        // Only when DbVersion is below 202402 does the procedure also get the
                        // @external parameter; at or above it, only the other three are sent.
                        if (Connector.DbVersion < 202402.0M)
                            cmd.Parameter("@external", IsExternalUser);

                        // The return value is either a session id or a negative status. A NULL
                        // result is rejected before Id is assigned.
                        var sessionIdObj = cmd.ExecuteReturnParam(DbType.Int32);
                        var sessionId = (int?)sessionIdObj;
                        if (!sessionId.HasValue)
                            throw new TransferLogonException("[Transfer] The setusersession stored procedure call returned NULL for the user with uid  '" + Connector.TravelstoreUser + "'.");
                        Id = sessionId.Value;

                        // Only a positive result is a session id. A first -106 is retried; zero and
                        // every other negative code end the logon with a TransferLogonException.
                        if (Id <= 0)
                        {
                            if (Id == -106 && !retriedDbSetUserSession)
                            {
                                // The session was not closed properly; retried once
                                pendingDbSetUserSession = true;
                                retriedDbSetUserSession = true;
                                Id = 0;
                                // In a do-while, continue jumps to the condition, which is now
                                // true, so the call repeats once with session 0. A second -106
                                // falls through to the generic exception.
                                continue;
                            }

                            if (Id == -103)
                                throw new TransferLogonException(
                                    "User " + Connector.TravelstoreUser + " is already logged into the Transfer system. Please exit Transfer system and try again. setusersession exit code: -103.");
                            if (Id == -104)
                                throw new TransferLogonException(
                                    "User " + Connector.TravelstoreUser + " is not found in the Transfer system. setusersession exit code: -104.");
                            if (Id == -111)
                                throw new TransferLogonException(
                                    "License limit exceeded for user " + Connector.TravelstoreUser + ". setusersession exit code: -111.");
                            throw new TransferLogonException(
                                $"[Transfer] The setusersession stored procedure call returned {Id} for the user with uid '{Connector.TravelstoreUser}'.");
                        }
                    }
                } while (pendingDbSetUserSession);

                Log.ForContext<TransferPersonInfoProvider>().Debug("TransferSession.Logon SessionId={SessionId}", Id);
                // LastUse and IsLoggedOn are updated only after a positive session id has been
                // received.
                LastUse = DateTime.UtcNow;
                IsLoggedOn = true;
            }
            catch
            {
                // Any failure, including a failure to get the lock, releases a held lock before
                // rethrowing. The user's lock therefore does not stay taken after a failed logon.
                if (_transferSessionLock != null)
                {
                    _transferSessionLock.Dispose();
                    _transferSessionLock = null;
                }

                throw;
            }
        }

        public void Logout(DataContext context)
        {
            // When the session is not logged on, nothing is sent and only LastUse is reset.
            if (IsLoggedOn)
            {
                try
                {
                    // -1 is sent as the session value, and a reply of -1 is the only one accepted.
                    Id = -1;
                    DbConnection connection = Connector.GetOpenedConnection(context);

                    using (DbCommand cmd = connection.SP("[dbo].[setusersession]")
                        .Parameter("@uid", Connector.TravelstoreUser)
                        .Parameter("@session", Id)
                        .Parameter("@uniqueid", UniqueId))
                    {
                        if (Connector.DbVersion < 202402.0M)
                            cmd.Parameter("@external", IsExternalUser);

                        var result = cmd.ExecuteReturnParam(DbType.Int32);
                        if (result == null)
                            throw new ApplicationException(string.Format("setusersession return NULL for uid='{0}'.", Connector.TravelstoreUser));

                        Id = (int)result;
                        if (Id != -1)
                            throw new ApplicationException(string.Format("setusersession return {1} for uid='{0}' instead -1.", Connector.TravelstoreUser, Id));
                    }

                    // If the procedure throws, IsLoggedOn stays true, but the finally block still
                    // releases the lock.
                    IsLoggedOn = false;
                }
                finally
                {
                    if (_transferSessionLock != null)
                    {
                        _transferSessionLock.Dispose();
                        _transferSessionLock = null;
                    }
                }
            }
            LastUse = DateTime.MinValue;
        }

        ~TransferSession()
        {
            // Runs when the object is collected without an explicit Dispose, and it still logs out
            // through a new DataContext.
            Dispose(false);
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                // The flag is set before Logout, so a Logout that throws is not attempted again,
                // and a later finalizer run does nothing.
                _isDisposed = true;
                using (DataContext context = new DataContext())
                {
                    Logout(context);
                }
            }
        }

        #endregion

        public TransferBook GetBook(DataContext context, int bookingId)
        {
            // Books are only created for a logged-on session, and the session itself is passed to
            // TransferBook.
            if (!IsLoggedOn)
            {
                Log.ForContext<TransferPersonInfoProvider>().Error("GetBook(bookingId={BookingId}): is not logged on", bookingId);
                throw new ApplicationException("Not logged on");
            }

            return new TransferBook(context, bookingId, this);
        }

        internal TransferBook NewBook(DataContext context, string accountnum, string company, int memberno,
            string clientName, string clientAddress, string clientPhone, string clientFax, string remarks, string email)
        {
            if (!IsLoggedOn)
            {
                Log.ForContext<TransferPersonInfoProvider>().Error("NewBook: is not logged on");
                throw new ApplicationException("Not logged on");
            }

            return new TransferBook(context, this, accountnum, company, memberno, clientName, clientAddress, clientPhone, clientFax,
                                    remarks, email);
        }

        /// <summary>
        /// The booking counts as free when no bookinglock row joins to a user session, when the uid
        /// is NULL, or when the lock belongs to TravelstoreUser. Otherwise error names the locker
        /// through ExtUser and the result is false.
        /// </summary>
        public bool IsBookFree(DataContext context, int bookingId, out string error)
        {
            error = "";
            DbConnection connection = Connector.GetOpenedConnection(context);

            using (DbCommand cmd = connection.Command(
                @"SELECT [UserTable].[uid]
FROM [UserTable] INNER JOIN [bookinglock] ON [bookinglock].[session] = [UserTable].[session]
WHERE [bookinglock].[booking]=@booking")
                .Parameter("@booking", bookingId))
            {
                object result = cmd.ExecuteScalar();
                if ((result == null) || (result == DBNull.Value) || (result.ToString() == Connector.TravelstoreUser))
                    return true;

                error = string.Format("Locked by {0}", result);
                ExtUser locker;
                string uid = result.ToString();
                locker = uid == null ? ExtUser.Unknown : ExtUser.GetExtUser(context, uid);
                error = string.Format("Locked by {0}", locker.Name);
            }
            return false;
        }

        /// <summary>
        /// Calls getlineid with count and returns its return value as an int. A NULL return throws,
        /// and IsLoggedOn is not checked here.
        /// </summary>
        public int GetLineId(DataContext context, int count = 1)
        {
            DbConnection connection = Connector.GetOpenedConnection(context);

            using (DbCommand cmd = connection.SP("[dbo].[getlineid]")
                .Parameter("@count", count))
            {
                var result = cmd.ExecuteReturnParam(DbType.Int32);
                if (result == null)
                    throw new ApplicationException("getlineid return NULL");

                return Convert.ToInt32(result);
            }
        }
    }
}
