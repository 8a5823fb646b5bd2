/*
 * Owns the single RabbitMQ connection shared by all EventBase instances in the process.
 * CreateConnection returns the open connection, or builds a new one under an async lock after
 * disposing any dead one, using settings read by GetConnectionFactory. Each new connection also
 * starts ShutdownAction, which waits for the shutdown token and then closes the current
 * connection. DisableMqUse short-circuits all of this to null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Nito.AsyncEx;
using RabbitMQ.Client;
using BelbeRix;
using EVDEFEN.Messaging.Systemd;
using Log = Serilog.Log;

// ReSharper disable HeuristicUnreachableCode
#pragma warning disable 162

namespace EVDEFEN.Messaging
{
    public static class MqConnectionSupport
    {
        /// <summary>
        /// When true, the entry points here return null without reading configuration, and
        /// EventBase treats that as no messaging.
        /// </summary>
        public static bool DisableMqUse { get; set; }

        private static ConnectionFactory GetConnectionFactory()
        {
            if (DisableMqUse) return null;

            var hostName = Helpers.StringExtender.IfEmpty(Configuration.Manager.Default.InstanceDescriptor.RabbitHost, "localhost");
            var port = Configuration.Manager.Default.InstanceDescriptor.RabbitPort;
            // -1 is the RabbitMQ client's marker for its default port.
            if (port <= 0) port = -1;
            var virtualHost = Helpers.StringExtender.IfEmpty(Configuration.Manager.Default.InstanceDescriptor.RabbitVHost, "/");
            var user = Helpers.StringExtender.IfEmpty(Configuration.Manager.Default.InstanceDescriptor.RabbitUser, "guest");
            var password = Helpers.StringExtender.IfEmpty(Configuration.Manager.Default.InstanceDescriptor.RabbitPassword, "guest");
            // DispatchConsumersAsync stays false because EventBase uses EventingBasicConsumer,
            // which needs synchronous dispatch. ConsumerDispatchConcurrency is read here on each
            // build, so a change affects only connections created afterwards.
            return new ConnectionFactory
            {
                HostName = hostName,
                Port = port,
                VirtualHost = virtualHost,
                UserName = user,
                Password = password,
                ClientProvidedName = DiagnosticHelper.CurrentProcessFullName,
                ContinuationTimeout = TimeSpan.FromSeconds(30),
                HandshakeContinuationTimeout = TimeSpan.FromSeconds(20),
                NetworkRecoveryInterval = TimeSpan.FromSeconds(10),
                DispatchConsumersAsync = false,
                ConsumerDispatchConcurrency = ConsumerDispatchConcurrency,
            };
        }

        private static volatile IConnection _mqConnection;

        private static readonly AsyncLock MqConnectionLock = new AsyncLock();
        private static Task _shutdownTask;

        public static IConnection CreateConnection(CancellationToken ct)
        {
            if (DisableMqUse) return null;

            // This is a lock-free fast path, repeated under the lock since another thread may have
            // reconnected meanwhile.
            if (_mqConnection != null && _mqConnection.IsOpen) return _mqConnection;

            using (MqConnectionLock.Lock(ct))
            {
                if (_mqConnection != null && _mqConnection.IsOpen) return _mqConnection;

                var factory = GetConnectionFactory();
                if (factory == null) return null;
                try
                {
                    var oldConnection = _mqConnection;
                    // The field is cleared before disposing, so readers stop picking up the old
                    // connection before it is disposed.
                    _mqConnection = null;
                    oldConnection?.Dispose();
                    _mqConnection = factory.CreateConnection();
                    // The watcher starts only after a successful connect, so every reconnect adds
                    // one more; each acts on whatever connection is current when shutdown comes.
                    _shutdownTask = Task.Run(ShutdownAction);
                }
                catch (Exception ex)
                {
                    // The error is logged at most once per 300 seconds, tracked apart from
                    // EventBase's own throttle, and the method then returns null.
                    if (_nextErrorLogTime < DateTime.UtcNow)
                    {
                        Log.ForContext(typeof(MqConnectionSupport)).Error(ex, "Cannot create RabbitMQ connection for {HostName}:{Port}", factory.HostName, factory.Port);
                        _nextErrorLogTime = DateTime.UtcNow.AddSeconds(300);
                    }
                    _mqConnection?.Dispose();
                    _mqConnection = null;
                }

                return _mqConnection;
            }
        }

        private static DateTime _nextErrorLogTime = DateTime.MinValue;

        /// <summary>
        /// The method runs as async void through Task.Run; it waits on Task.Delay(-1) until the
        /// token from ShutdownToken is cancelled, which ends the delay with
        /// OperationCanceledException.
        /// </summary>
        private static async void ShutdownAction()
        {
            try
            {
                using var tkn = await ShutdownToken.GetTokenAsync(CancellationToken.None);
                await Task.Delay(-1, tkn.Token);
            }
            catch (OperationCanceledException)
            {
                // continue
            }

            if (_mqConnection != null && _mqConnection.IsOpen)
            {
                try
                {
                    await Task.Delay(150, CancellationToken.None); // время закрыть все каналы
                    // Close waits up to 5 seconds for the broker before giving up.
                    _mqConnection?.Close(TimeSpan.FromSeconds(5));
                }
                catch (Exception ex)
                {
                    Log.ForContext(typeof(MqConnectionSupport)).Error(ex, "Close RabbitMQ connection");
                }
            }

            // Dispose and clearing run even if Close failed, so the next CreateConnection starts a
            // fresh connection.
            _mqConnection?.Dispose();
            _mqConnection = null;
        }

        /// <summary>
        ///   <para>
        /// The number of threads in the dispatch thread pool, where consumer dispatch to <see cref="IBasicConsumer" />-based services happens.
        /// </para>
        /// </summary>
        /// <remarks>
        /// Must be called before <see cref="CreateConnection"/> method first call.
        /// If <see cref="ConsumerDispatchConcurrency"/> is equal/less 1 (default 1) then "Dispatch thread" is "async". Also consumerDispatchConcurrency 1 is good choice.
        /// </remarks>
        public static int ConsumerDispatchConcurrency { get; set; } = 1;
    }
}
