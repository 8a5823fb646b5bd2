/*
 * Publishes and receives fanout messages over RabbitMQ, with one exchange per instance and
 * payloads supplied by subclasses. CreateChannel opens a channel on demand on the process-wide
 * connection from MqConnectionSupport and declares the exchange. Raise publishes a payload's
 * GetBody bytes to that exchange. StartReceive binds a server-named queue and turns each delivery
 * into EventRaised through ParseDataBuffer. The channel, queue name and consumer are shared state
 * guarded by _modelLock, and Close tears them down consumer first, then queue, then channel.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using RabbitMQ.Client.Exceptions;
using System.Linq;
using Nito.AsyncEx;
using Serilog;
using BelbeRix;
// ReSharper disable ArrangeThisQualifier

namespace EVDEFEN.Messaging
{
    /// <summary>
    /// T needs a public parameterless constructor because Default builds the shared instance with
    /// new T().
    /// </summary>
    public abstract class EventBase<T, TData> : IEventBaseControl, IDisposable where T : class, new() where TData : EventDataBase
    {
        protected EventBase(string exchangeName)
        {
            MqExchangeName = exchangeName;
            // The logger is tagged with the runtime subclass type, so log entries name the
            // concrete event class rather than EventBase.
            Logger = Serilog.Log.ForContext(GetType());
        }

        /// <summary>
        /// The setter is protected so a subclass can rename an instance after new T() has built it
        /// with its default name, as SignalBase does.
        /// </summary>
        public string MqExchangeName { get; protected set; }

        public override string ToString()
        {
            // Before StartReceive has declared a queue, _queueName is null and concatenates as
            // empty, giving for example "signal_foo@".
            return MqExchangeName + "@" + _queueName;
        }

        public delegate void EventDelegate(object sender, TData args);
        public event EventDelegate EventRaised;

        protected readonly AsyncLock _modelLock = new AsyncLock();
        protected readonly ILogger Logger;

        /// <summary>
        /// This is a per-instance throttle for channel errors: once one is logged, the next is
        /// logged only after 300 seconds, so a broker that stays down does not flood the log.
        /// </summary>
        private DateTime _nextErrorLogTime = DateTime.MinValue;

        /// <summary>
        /// The field is volatile because CreateChannel, StartReceive and Raise read it outside the
        /// lock in their fast-path checks.
        /// </summary>
        protected volatile IModel _channel;

        protected void CreateChannel(CancellationToken ct)
        {
            if (MqConnectionSupport.DisableMqUse) return;
            // This is a lock-free fast path; the check is repeated under the lock because another
            // thread may have opened or closed the channel in between.
            if (_channel != null && _channel.IsOpen) return;
            using (_modelLock.Lock(ct))
            {
                if (_channel != null)
                {
                    if (_channel.IsOpen) return;
                    // A closed channel also invalidates its queue and consumer; Close removes them
                    // and clears _queueName, so a later StartReceive declares a fresh queue on the
                    // new channel.
                    Close();
                }

                var mqConnection = MqConnectionSupport.CreateConnection(ct);
                // With no connection, because use is disabled or the broker is unreachable,
                // _channel stays null, and callers treat that as nothing to do.
                if (mqConnection == null) return;

                var reCreated = false;
                while (true)
                {
                    try
                    {
                        _channel?.Dispose();
                        _channel = mqConnection.CreateModel();
                        // On the retry pass the existing exchange is deleted first so it can be
                        // declared again the way ExchangeDeclare wants it.
                        if (reCreated) _channel.ExchangeDelete(MqExchangeName);
                        ExchangeDeclare(_channel);

                        break;
                    }
                    catch (OperationInterruptedException ex) when (!reCreated && ex.ShutdownReason?.ReplyCode == 406)
                    {
                        reCreated = true;
                        Logger.Debug(ex, "Will recreate RabbitMQ channel \"{ChannelName}\"", MqExchangeName);
                        continue;
                    }
                    catch (OperationInterruptedException ex)
                    {
                        if (_nextErrorLogTime < DateTime.UtcNow)
                        {
                            var hostName = Helpers.StringExtender.IfEmpty(Configuration.Manager.Default.InstanceDescriptor.RabbitHost, "localhost");
                            var port = Configuration.Manager.Default.InstanceDescriptor.RabbitPort;
                            if (port <= 0) port = -1;
                            Logger.Error(ex, "Cannot create RabbitMQ channel \"{ChannelName}\" on {HostName}:{Port}", MqExchangeName, hostName, port);
                            _nextErrorLogTime = DateTime.UtcNow.AddSeconds(300);
                        }
                        _channel?.Dispose();
                        // Leaving _channel null makes StartReceive return false and Raise skip the
                        // publish; the next call tries again from the start.
                        _channel = null;
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (_nextErrorLogTime < DateTime.UtcNow)
                        {
                            var hostName = Helpers.StringExtender.IfEmpty(Configuration.Manager.Default.InstanceDescriptor.RabbitHost, "localhost");
                            var port = Configuration.Manager.Default.InstanceDescriptor.RabbitPort;
                            if (port <= 0) port = -1;
                            Logger.Error(ex, "Cannot create RabbitMQ channel \"{ChannelName}\" on {HostName}:{Port}", MqExchangeName, hostName, port);
                            _nextErrorLogTime = DateTime.UtcNow.AddSeconds(300);
                        }
                        _channel?.Dispose();
                        _channel = null;
                        break;
                    }
                }
            }
        }

        protected virtual void ExchangeDeclare(IModel channel)
        {
            // A fanout exchange copies every message to every bound queue and ignores the routing
            // key, so publishing and binding both use an empty key.
            _channel?.ExchangeDeclare(MqExchangeName, "fanout");
        }
        protected virtual string QueueDeclare(IModel channel)
        {
            var arguments = new Dictionary<string, object>
            {
                { "x-message-ttl", 30000 } // messages expire after 30 sec
            };

            // The empty name asks the broker to generate one; the queue is non-durable, exclusive
            // to this connection and auto-deleted, so it goes away with its consumer or the
            // connection.
            return _channel?.QueueDeclare("", false, true, true, arguments).QueueName;
        }
        /// <summary>
        /// The name is null until StartReceive declares the queue, and that null is also the marker
        /// that receiving has not been set up.
        /// </summary>
        private volatile string _queueName;
        private volatile EventingBasicConsumer _consumer;

        /// <summary>
        /// Создать channel и начать receive
        /// </summary>
        /// <param name="ct"></param>
        /// <returns>true = начали успешно; false = не смогли начать или даже не пробовали</returns>
        public bool StartReceive(CancellationToken ct)
        {
            if (MqConnectionSupport.DisableMqUse) return false;

            CreateChannel(ct);

            if (_channel == null) return false;

            using (_modelLock.Lock(ct))
            {
                // The channel is checked again because Close may have cleared it between
                // CreateChannel and taking the lock.
                if (_channel == null) return false;

                // Only the first successful call sets up the queue; later calls just return true,
                // so StartReceive can be called repeatedly.
                if (_queueName == null)
                {
                    _queueName = QueueDeclare(_channel);
                    _channel.QueueBind(_queueName, MqExchangeName, "");
                    _consumer = new EventingBasicConsumer(_channel);
                    _consumer.Received += ConsumerOnReceived;
                    // With autoAck the broker treats a message as handled once it is sent, so a
                    // delivery that fails to parse is not redelivered.
                    _channel.BasicConsume(_queueName, autoAck: true, _consumer);
                }
            }

            return true;
        }

        /// <summary>
        /// The property is false before StartReceive, after Close, or once the consumer has stopped
        /// running.
        /// </summary>
        public bool Receiving => _consumer?.IsRunning ?? false;

        private void ConsumerOnReceived(object sender, BasicDeliverEventArgs e)
        {
            try
            {
                // The try also covers the EventRaised handlers, so a handler exception is logged
                // under the same message as a parse error.
                var args = ParseDataBuffer(e.Body.ToArray());
                // ReSharper disable once ConstantConditionalAccessQualifier
                if (args != null) EventRaised?.Invoke(this, args);
            }
            catch (Exception ex)
            {
                Logger.Error(
                    ex,
                    "ParseDataBuffer from RabbitMQ channel {ChannelName}\nApp id:{AppId}\nUserId:{User}\nConsumer tag:{ConsumerTag}\nSender:{Sender}\nData:{Data}",
                    MqExchangeName,
                    e.BasicProperties?.AppId,
                    e.BasicProperties?.UserId,
                    e.ConsumerTag,
                    sender,
                    ByteArrayHelper.ToHexString(e.Body, 16)
                );
            }
        }

        private static volatile T _default;
        /// <summary>
        /// This lazy singleton takes no lock. CompareExchange stores a new T only if _default is
        /// still null and returns the previous value. The winner gets null back and reads _default;
        /// a losing racer's T is discarded and it gets the stored one.
        /// </summary>
        public static T Default => _default ?? Interlocked.CompareExchange(ref _default, new T(), null) ?? _default;

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Under the same lock as StartReceive and Raise, so the channel is not closed while
                // they use it. CreateChannel calls Close with this lock already held.
                using (_modelLock.Lock())
                    Close();
            }
        }

        private void Close()
        {
            lock (_modelLock)
            {
                if (_queueName != null && _consumer != null && _channel != null)
                {
                    // Each consumer tag is cancelled so the broker stops delivering before the
                    // queue is removed; an already closed channel is ignored because there is
                    // nothing left to cancel.
                    foreach (var tag in _consumer.ConsumerTags)
                    {
                        try
                        {
                            _channel.BasicCancelNoWait(tag);
                        }
                        catch (AlreadyClosedException)
                        {
                            // ignore
                        }
                    }

                    _consumer.Received -= ConsumerOnReceived;
                    _consumer = null;
                    try
                    {
                        _channel.QueueUnbind(_queueName, MqExchangeName, "");
                        _channel.QueueDelete(_queueName);
                    }
                    catch (AlreadyClosedException)
                    {
                        // ignore
                    }

                    _queueName = null;
                }

                // The channel is disposed even when no queue was set up, so an instance that only
                // publishes is cleaned up too.
                _channel?.Dispose();
                _channel = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Raise(TData data, CancellationToken ct)
        {
            try
            {
                CreateChannel(ct);
                if (_channel == null) return;

                var properties = _channel.CreateBasicProperties();
                if (!properties.IsAppIdPresent()) properties.AppId = DiagnosticHelper.CurrentProcessFullName;
                // DeliveryMode 1 marks the message non-persistent, and Expiration is a per-message
                // TTL in milliseconds, so an undelivered message is dropped after 5 seconds.
                properties.DeliveryMode = 1;
                properties.Expiration = "5000";
   
                // Publishing holds _modelLock so it does not interleave with StartReceive or Close
                // on the same channel; _channel is read again with ?. because Close may have
                // cleared it after the check above.
                using (_modelLock.Lock(ct))
                {
                    _channel?.BasicPublish(MqExchangeName, "", properties, data.GetBody());
                }
            }
            catch (Exception ex)
            {
                // Every publish failure is logged and swallowed, without the 300-second throttle,
                // so this implementation of Raise does not throw to its caller.
                Logger.Error(ex, "BasicPublish to RabbitMQ channel {ChannelName}", MqExchangeName);
            }
        }

        /// <summary>
        /// The method turns a received body into a payload; returning null suppresses EventRaised,
        /// and exceptions are logged by ConsumerOnReceived.
        /// </summary>
        protected abstract TData ParseDataBuffer(byte[] buffer);
    }
}
