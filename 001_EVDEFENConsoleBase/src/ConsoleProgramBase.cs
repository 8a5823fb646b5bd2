using System.Runtime.Loader;
using System.Data.Common;
using Serilog.Events;
using Serilog;
using Npgsql;
using System.Data.SqlClient;
using System.Diagnostics;
using EVDEFEN.Messaging.Systemd;
using BelbeRix;

namespace EVDEFEN.ConsoleBase
{
    /// <summary>
    /// Console programm base for correct unloading and logging
    /// </summary>
    public static class ConsoleProgramBase
    {
        private static Thread? _ctrlCThread;
        private static volatile bool _ctrlThreadRun;

        /// <summary>
        /// Execute in beginning of Main method
        /// </summary>
        /// <returns>0 - Ok</returns>
        public static int NoLogInit()
        {
            AppDomain.CurrentDomain.UnhandledException += AppDomain_CurrentDomain_UnhandledException;
            Console.CancelKeyPress += ConsoleOnCancelKeyPress;
            AssemblyLoadContext.Default.Unloading += SigTermEventHandler;
            AppDomain.CurrentDomain.ProcessExit += CurrentDomainOnProcessExit;
            
            // Ctrl+C then arrives as a key press instead of SIGINT when stdin is a console, so the
            // polling thread below handles it; with redirected input the CancelKeyPress handler
            // still applies.
            Console.TreatControlCAsInput = true;

            if (!Console.IsInputRedirected)
            {
                _ctrlThreadRun = true;
                // Polls instead of blocking in ReadKey so that clearing _ctrlThreadRun in
                // StopCtrlThread ends the loop within about 100 ms.
                _ctrlCThread = new Thread((() =>
                {
                    while (_ctrlThreadRun)
                    {
                        if (Console.KeyAvailable)
                        {
                            var k = Console.ReadKey(true);
                            // Other keys are read and dropped; only Ctrl+C starts shutdown, and
                            // the loop ends after it so a second press does nothing.
                            if (k.Modifiers == ConsoleModifiers.Control && k.Key == ConsoleKey.C)
                            {
                                Console.WriteLine("{0}: Ctrl+C received.", DiagnosticHelper.CurrentProcessFullName);
                                ShutdownStart();
                                break;
                            }
                        }

                        Thread.Sleep(100);
                    }
                }));
                _ctrlCThread.IsBackground = true;
                _ctrlCThread.Start();
            }

            return 0;
        }

        /// <summary>
        /// Full init for logging and propper exit. Execute in beginning of programm
        /// </summary>
        /// <param name="logToConsole">True - Enable output log to stdout. False - Disabled</param>
        /// <param name="verboseLog">True - Verbose mode. False - Information Mode</param>
        /// <returns>0 - Ok</returns>
        public static int Init(bool logToConsole, bool verboseLog)
        {
            // Console off gives null; console on gives Verbose or Information depending on
            // verboseLog.
            var outLevel = logToConsole ? verboseLog ? LogEventLevel.Verbose : LogEventLevel.Information : (LogEventLevel?)null;
            bool? postgreLogEnable = null;
            bool? fileLogEnabled = verboseLog ? true : (bool?)null;
            bool? emailLogEnabled = logToConsole ? false : (bool?)null;
            var postgreLogLevel = verboseLog ? LogEventLevel.Verbose : (LogEventLevel?)null;
            var fileLogLevel = verboseLog ? LogEventLevel.Verbose : (LogEventLevel?)null;
            LogEventLevel? emailLogLevel = null;
            return Init(outLevel, postgreLogEnable, fileLogEnabled, emailLogEnabled, postgreLogLevel, fileLogLevel,
                emailLogLevel);
        }

        /// <summary>
        /// Full init for logging and propper exit. Execute in beginning of programm
        /// </summary>
        /// <param name="logToConsoleLevel">log output level for console. If null then disabled</param>
        /// <param name="logToPostgreSql">If true Enable log to PostgreSQL database server or False Disabled</param>
        /// <param name="logToFile">If true Enable log to file or False Disabled</param>
        /// <param name="logToEmail">If true Enable log to e-mail or False Disabled</param>
        /// <param name="logToPostgreLevel">log output level for postgreSQL database. If null loads from setting file</param>
        /// <param name="logToFileLevel">log output level for file. If null loads from setting file</param>
        /// <param name="logToEmailLevel">log output level for e-mail. If null loads from setting file</param>
        /// <returns>0 - Ok</returns>
        public static int Init(LogEventLevel? logToConsoleLevel, bool? logToPostgreSql = null,
            bool? logToFile = null, bool? logToEmail = null, LogEventLevel? logToPostgreLevel = null,
            LogEventLevel? logToFileLevel = null, LogEventLevel? logToEmailLevel = null)
        {
            // Handlers and the Ctrl+C thread are set up before providers are registered, so
            // shutdown works even if registration throws.
            var r = NoLogInit();
            if (r != 0)
                return r;

            var factoryP = NpgsqlFactory.Instance;
            var factoryM = SqlClientFactory.Instance;
            // These invariant names are what DbProvidersList and DbProvidersHelpText report and
            // what DbProviderFactories.GetFactory must be given.
            DbProviderFactories.RegisterFactory("Npgsql", factoryP);
            DbProviderFactories.RegisterFactory("System.Data.SqlClient", factoryM);

            return 0;
        }

        private static void ConsoleOnCancelKeyPress(object? sender, ConsoleCancelEventArgs e)
        {
            // Keeps the process alive so shutdown runs through ShutdownToken instead of the
            // runtime ending the process at once.
            e.Cancel = true;
            Console.WriteLine(DiagnosticHelper.CurrentProcessFullName + ": SIGINT received.");
            ShutdownStart();
        }

        private static void CurrentDomainOnProcessExit(object? sender, EventArgs e)
        {
            // Blocks process exit until shutdown completes, then flushes logs; this is the one
            // place ShutdownEnd is called on a normal exit.
            ShutdownEnd();
            Console.WriteLine(DiagnosticHelper.CurrentProcessFullName + ": Current domain process exit.");
        }

        private static void SigTermEventHandler(AssemblyLoadContext obj)
        {
            Console.WriteLine(DiagnosticHelper.CurrentProcessFullName + ": SIGTERM received.");
            ShutdownStart();
        }

        /// <summary>
        /// Start system shutdown
        /// </summary>
        public static void ShutdownStart()
        {
            // Only signals; waiting is done by ShutdownEnd or ShutdownAsync, so handlers here
            // return without blocking.
            ShutdownToken.Signal(0);
        }

        /// <summary>
        /// Wait for shutdown complete. Must be called on one or none place in code only
        /// </summary>
        public static void ShutdownEnd()
        {
            // Runs the async wait synchronously because ProcessExit and UnhandledException
            // handlers cannot await.
            AsyncHelpers.RunSync(ShutdownToken.WaitAsync);
            // Logs are flushed only after shutdown completes, so messages written during shutdown
            // are kept.
            Log.CloseAndFlush();
            StopCtrlThread();
        }

        /// <summary>
        /// Start system shutdown and wait for complete.
        /// </summary>
        public static async Task ShutdownAsync()
        {
            ShutdownToken.Signal(0);
            await ShutdownToken.WaitAsync().ConfigureAwait(false);
            Log.CloseAndFlush();
            StopCtrlThread();
        }

        private static void StopCtrlThread()
        {
            // Only a running thread is told to stop; the flag is volatile so the polling loop sees
            // the change.
            if (_ctrlCThread is { IsAlive: true })
            {
                _ctrlThreadRun = false;
            }
        }

        // global Unhandled exception capture
        private static void AppDomain_CurrentDomain_UnhandledException(object? sender, UnhandledExceptionEventArgs e)
        {
            var exception = e.ExceptionObject as Exception;
            // Throws NullReferenceException if sender is null.
            var sender_type = sender!.GetType();

            if (exception != null)
                Console.Error.WriteLine(
                    "GLOBAL UNPROCESSED EXCEPTION HANDLER!!!\n" +
                    "Exception Message={0}\n" +
                    "StackTrace={1}\n" +
                    "InnerExceptionMessage={2}\n" +
                    "InnerExceptionStackTrace={3}\n" +
                    "IsTerminating={4}",
                    exception.Message,
                    exception.StackTrace,
                    exception.InnerException != null ? exception.InnerException.Message : "",
                    exception.InnerException != null ? exception.InnerException.StackTrace : "",
                    e.IsTerminating);

            // For a fatal exception, shutdown runs and logs are flushed before the runtime ends
            // the process, and the exit code is set to 1.
            if (e.IsTerminating)
            {
                ShutdownStart();
                ShutdownEnd();
                Environment.ExitCode = 1;
            }
        }

        /// <summary>
        /// List of registered database providers, comma separated
        /// </summary>
        public static string DbProvidersList
        {
            get { return String.Join(", ", DbProviderFactories.GetProviderInvariantNames()); }
        }

        /// <summary>
        /// Help message for display in 'help' option
        /// </summary>
        public static string DbProvidersHelpText
        {
            get
            {
                return "Database provider name.\nChoose from: " +
                       String.Join(", ", DbProviderFactories.GetProviderInvariantNames());
            }
        }
    }
}
