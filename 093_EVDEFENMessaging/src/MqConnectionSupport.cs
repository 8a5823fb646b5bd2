/*
 * Holds one RabbitMQ connection for the whole process, created on demand from the instance
 * descriptor's settings under MqConnectionLock and reused while it stays open. Each connection
 * created starts ShutdownAction, which waits for the shutdown token, then closes and clears the
 * connection. DisableMqUse makes every entry point return null instead of connecting.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Nito.AsyncEx;
using RabbitMQ.Client;
using Serilog;
using EVDEFEN.Configuration;
using BelbeRix;
using EVDEFEN.Messaging.Systemd;

namespace EVDEFEN.Messaging
{
    public static class MqConnectionSupport
    {
        private static volatile IConnection _mqConnection;
        private static readonly AsyncLock MqConnectionLock = new AsyncLock();
        /// <summary>
        /// Limits connection errors to one log entry per 300 seconds across the process.
        /// </summary>
        private static DateTime _nextErrorLogTime = DateTime.MinValue;
        private static Task _shutdownTask;
        public static bool DisableMqUse { get; set; }

        /// <summary>
        /// Read only when a factory is built, so a change affects later connections only.
        /// </summary>
        public static int ConsumerDispatchConcurrency { get; set; } = 1;

        private static ConnectionFactory GetConnectionFactory()
        {
            if (DisableMqUse) return null;

            var hostName = Manager.Default.InstanceDescriptor.RabbitHost.IfEmpty("127.0.0.1");
            var port = Manager.Default.InstanceDescriptor.RabbitPort;
            // -1 tells the RabbitMQ client to use its default port.
            if (port <= 0) port = -1;
            var vHost = Manager.Default.InstanceDescriptor.RabbitVHost.IfEmpty("/");
            var userName = Manager.Default.InstanceDescriptor.RabbitUser.IfEmpty("guest");
            var password = Manager.Default.InstanceDescriptor.RabbitPassword.IfEmpty("guest");

            var factory = new ConnectionFactory()
            {
                HostName = hostName,
                Port = port,
                VirtualHost = vHost,
                UserName = userName,
                Password = password,
                ClientProvidedName = DiagnosticHelper.CurrentProcessFullName,
                ContinuationTimeout = TimeSpan.FromSeconds(30),
                HandshakeContinuationTimeout = TimeSpan.FromSeconds(20),
                NetworkRecoveryInterval = TimeSpan.FromSeconds(10),
                DispatchConsumersAsync = false,
                ConsumerDispatchConcurrency = ConsumerDispatchConcurrency,
            };

            return factory;
        }

        public static IConnection CreateConnection(CancellationToken ct)
        {
            if (DisableMqUse) return null;

            if (_mqConnection is { IsOpen: true })
                return _mqConnection;

            using (MqConnectionLock.Lock(ct))
            {
                // Checked again under the lock, because another thread may have connected while
                // this one waited.
                if (_mqConnection is { IsOpen: true })
                    return _mqConnection;

                var factory = GetConnectionFactory();
                
                if (factory == null)
                    return null;

                try
                {
                    var oldConnection = _mqConnection;
                    // Clearing the field before disposing means other threads see null rather than
                    // a connection being torn down.
                    _mqConnection = null;
                    oldConnection?.Dispose();
                    _mqConnection = factory.CreateConnection();
                    // Ties this connection's teardown to the shutdown token.
                    _shutdownTask = Task.Run(ShutdownAction);
                }
                catch (Exception exception)
                {
                    if (_nextErrorLogTime < DateTime.UtcNow)
                    {
                        Log.ForContext(typeof(MqConnectionSupport)).Error(exception, 
                            "Cannot create RabbitMQ connection for {HostName}:{Port}",
                            factory.HostName, factory.Port);
                        _nextErrorLogTime = DateTime.UtcNow.AddSeconds(300);
                    }

                    _mqConnection?.Dispose();
                    _mqConnection = null;
                }

                // Null after a failure; callers treat that as "no MQ for now" and retry on their
                // next call.
                return _mqConnection;
            }
        }

        private static async void ShutdownAction()
        {
            try
            {
                using var tkn = await ShutdownToken.GetTokenAsync(CancellationToken.None);
                // An infinite delay that ends only when the shutdown token is cancelled.
                await Task.Delay(-1, tkn.Token);
            }
            catch (OperationCanceledException)
            {
            }

            if (_mqConnection is { IsOpen: true })
            {
                //Заколачивание гвоздей в гроб. Небольшая пауза, что-бы все отправленные сообщения гарантированно ушли в ОС и потом в сеть.
                try
                {
                    await Task.Delay(150); //150 милисекунд

                    // The close waits up to 5 seconds for the broker's handshake.
                    _mqConnection?.Close(TimeSpan.FromSeconds(5));
                }
                catch (Exception exception)
                {
                    Log.ForContext(typeof(MqConnectionSupport)).Error(exception, "Close RabbitMQ connection");
                }
            }

            _mqConnection?.Dispose();
            _mqConnection = null;
        }
    }
}
