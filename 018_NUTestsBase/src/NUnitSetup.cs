/*
 * Gives each test process its own scratch copy of a SQLite database and configures the shared
 * libraries to use it without reaching outside services. Calls to SetUp and TearDown are counted,
 * so only the first SetUp does the work and only the last TearDown deletes the copy. Other callers
 * block on a shared event until that first setup has finished.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Threading;
using Npgsql;
using EVDEFEN.Configuration;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Messaging;
using EVDEFEN.Messaging.Systemd;
using EVDEFEN.Travel.DataFabric;

namespace NUTestsBase
{
    public static class NUnitSetup
    {
        /// <summary>
        /// Number of SetUp calls minus TearDown calls; it is changed only through Interlocked.
        /// </summary>
        private static volatile int _initCount = 0;
        /// <summary>
        /// Set once the database copy is ready, and never reset.
        /// </summary>
        private static readonly ManualResetEvent _initialized = new ManualResetEvent(false);
        /// <summary>
        /// Maps each open SQLite connection to the call stack that opened it, so connections left
        /// open can be traced to their source.
        /// </summary>
        private static readonly Dictionary<object, string> _opened = new Dictionary<object, string>();
        private static volatile string _dbFileName = null;
        private static ShutdownToken _shutdownToken;
        /// <summary>
        /// Stops the handler being attached again when setup runs a second time after the count has
        /// fallen to zero.
        /// </summary>
        private static bool _changedHooked = false;

        public static void SetUp()
        {
            var count = Interlocked.Increment(ref _initCount);

            // Each call replaces this field, so TearDown disposes only the token from the most
            // recent SetUp.
            _shutdownToken = ShutdownToken.GetTokenWithSystemdIgnore();

            if (count <= 1)
            {
                if (_dbFileName == null)
                {
                    // make our own copy of the database
                    string dbFileName = Path.Combine(Path.GetTempPath(), string.Format("{0}.sqlite", System.Diagnostics.Process.GetCurrentProcess().Id));

                    // For process 4321 the copy is 4321.sqlite in the temp folder, and a file left
                    // there earlier is removed first because File.Copy throws if the target
                    // exists.
                    if (File.Exists(dbFileName))
                        File.Delete(dbFileName);

                    File.Copy("./NUTests.sqlite", dbFileName);

                    // we need to register npgsql and system.data.sqlclient support as this is delay loaded
                    DbProviderFactories.RegisterFactory("Npgsql", NpgsqlFactory.Instance);
                    DbProviderFactories.RegisterFactory("System.Data.SqlClient", System.Data.SqlClient.SqlClientFactory.Instance);
                    DbProviderFactories.RegisterFactory("System.Data.SQLite", System.Data.SQLite.SQLiteFactory.Instance);

                    // this prevents us from making attempts to connect to mq servers
                    MqConnectionSupport.DisableMqUse = true;

                    // and this gives the configuration library the right prefix
                    Manager.GlobalDefaultInit("UnitTest");

                    GeonamesHelper.SuspendGeositeAccess(DateTime.MaxValue);

                    var instance = Manager.Default;

                    // All three connection strings point at the copy, and the third opens it
                    // read-only; FailIfMissing turns a missing copy into an open error instead of
                    // creating an empty database.
                    instance.ApplyInstanceDescriptor(new ConfigurationInstanceDescriptor("unittests", null, null,
                        string.Format("Data Source={0};Version=3;Pooled=True;FailIfMissing=True;Synchronous=Off;Journal Mode=Memory;", dbFileName), "System.Data.SQLite",
                        string.Format("Data Source={0};Version=3;Pooled=True;FailIfMissing=True;Synchronous=Off;Journal Mode=Memory;", dbFileName),
                        string.Format("Data Source={0};Version=3;Pooled=True;FailIfMissing=True;Synchronous=Off;Journal Mode=Memory;Mode=ReadOnly", dbFileName),
                        "dummy", null, 0, null, null, null, null, null));

                    if (!_changedHooked)
                    {
                        _changedHooked = true;
                        SQLiteConnection.Changed += (sender, args) =>
                        {
                            lock (_opened)
                            {
                                // Dictionary.Add throws if the same connection reports Opened
                                // twice without a Closed in between.
                                if (args.EventType == SQLiteConnectionEventType.Opened)
                                    _opened.Add(sender, DiagnosticHelper.GetCallStack());
                                else if (args.EventType == SQLiteConnectionEventType.Closed)
                                    _opened.Remove(sender);
                            }
                        };
                    }

                    // This is set before the event so that released waiters see the file name.
                    _dbFileName = dbFileName;

                    // signal everyone else
                    _initialized.Set();
                }
            }
            else
            {
                // other setup threads should wait until DB setup is done
                _initialized.WaitOne();
            }
        }

        public static void TearDown()
        {
            var now = Interlocked.Decrement(ref _initCount);

            _shutdownToken?.Dispose();

            // Only the final TearDown removes the file.
            if (now == 0 && _dbFileName != null)
            {
                // otherwise, file lock on some systems
                SettingsBase.DropDataContext();

                try
                {
                    File.Delete(_dbFileName);
                    _dbFileName = null;
                }
                catch (Exception)
                {
                    // If the delete fails, _dbFileName stays set, so a later first SetUp skips the
                    // whole setup block.
                    System.Diagnostics.Debugger.Break();
                }
            }
        }

    }
}
