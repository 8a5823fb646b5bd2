/*
 * Publishes and receives typed events over a RabbitMQ fanout exchange named by MqExchangeName.
 * Each instance has one lazily created channel on the process-wide connection from
 * CreateConnection. CreateChannel opens or rebuilds that channel under _modelLock. StartReceive
 * then binds a private queue to the exchange and attaches a consumer whose deliveries pass through
 * ParseDataBuffer into EventRaised, while Raise publishes the bytes from TData.GetBody. Close and
 * Dispose take the queue, consumer and channel apart, so the next CreateChannel starts from
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Nito.AsyncEx;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using RabbitMQ.Client.Exceptions;
using Serilog;
using EVDEFEN.Configuration;
using BelbeRix;
using static EVDEFEN.Messaging.MqConnectionSupport;

namespace EVDEFEN.Messaging
{
    /// <summary>
    /// T is the concrete event type itself, so Default can hand out one shared instance per derived
    /// class.
    /// </summary>
    public abstract class EventBase<T, TData> : IEventBaseControl where T : class, new() where TData : EventDataBase
    {
        /// <summary>
        /// Shared instance for T, written once by Default and read without a lock, hence volatile.
        /// </summary>
        private static volatile T _default;

        public string MqExchangeName { get; protected set; }

        /// <summary>
        /// StartReceive sets the channel, consumer and queue name together, and Close clears them
        /// together; a non-null _queueName marks that receiving is set up.
        /// </summary>
        protected volatile IModel _channel;
        private volatile EventingBasicConsumer _consumer;
        private volatile string _queueName;

        /// <summary>
        /// Serializes channel creation, queue setup, publishing and Close on this instance's
        /// channel.
        /// </summary>
        protected readonly AsyncLock _modelLock = new AsyncLock();
        protected readonly ILogger Logger;
        /// <summary>
        /// Throttles channel errors so that at most one is logged per 300 seconds per instance.
        /// </summary>
        private DateTime _nextErrorLogTime = DateTime.MinValue;

        protected EventBase(string exchangeName)
        {
            MqExchangeName = exchangeName;
            Logger = Log.ForContext(GetType());
        }

        public override string ToString()
        {
            return MqExchangeName + "@" + _queueName;
        }

        protected void CreateChannel(CancellationToken ct)
        {
            if (DisableMqUse) return;

            // Lock-free fast path; the same check is repeated under the lock below, because
            // another thread may have opened the channel meanwhile.
            if (_channel is { IsOpen: true })
                return;

            using (_modelLock.Lock(ct))
            {
                if (_channel != null)
                {
                    if (_channel.IsOpen)
                        return;

                    // A dead channel is dropped together with its queue and consumer, so
                    // StartReceive declares a fresh queue after the reconnect.
                    Close();
                }

                var conn = CreateConnection(ct);
                // Null when MQ use is disabled or the connection failed; _channel stays as it is
                // and callers see null.
                if (conn == null)
                    return;

                // Allows exactly one retry: the first 406 sets this flag, and the retry deletes
                // the exchange before declaring it again.
                var recreateChannel = false;

                while (true)
                {
                    try
                    {
                        // Disposes the model from the failed first attempt before the retry opens
                        // a new one.
                        _channel?.Dispose();
                        _channel = conn.CreateModel();
                        if (recreateChannel)
                            _channel.ExchangeDelete(MqExchangeName);

                        ExchangeDeclare(_channel);

                        break;
                    }
                    catch (OperationInterruptedException ex)
                    {
                        // 406 is AMQP PRECONDITION_FAILED. A second 406 with the flag already set
                        // falls through to the error path, so the loop cannot spin.
                        if (!recreateChannel && ex.ShutdownReason?.ReplyCode == 406)
                        {
                            //Экспонента была создана с другими параметрами на сервере. Удалим её и создадим экземпляр
                            recreateChannel = true;

                            Logger.Debug(ex, "Will recreate RabbitMQ channel \"{ChannelName}\"",
                                MqExchangeName);

                            continue;
                        }

                        if (_nextErrorLogTime < DateTime.UtcNow)
                        {
                            var hostName = Manager.Default.InstanceDescriptor.RabbitHost.IfEmpty("localhost");
                            var port = Manager.Default.InstanceDescriptor.RabbitPort;
                            // Non-positive ports are shown as -1, matching how
                            // GetConnectionFactory passes them to the client.
                            if (port <= 0) port = -1;
                            Logger.Error(ex, "Cannot create RabbitMQ channel \"{ChannelName}\" on {HostName}:{Port}",
                                MqExchangeName, hostName, port);
                            _nextErrorLogTime = DateTime.UtcNow.AddSeconds(300);
                        }

                        _channel?.Dispose();
                        // A null channel tells CreateChannel's callers to give up for now; their
                        // next call retries from the start.
                        _channel = null;
                        
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (_nextErrorLogTime < DateTime.UtcNow)
                        {
                            var hostName = Manager.Default.InstanceDescriptor.RabbitHost.IfEmpty("localhost");
                            var port = Manager.Default.InstanceDescriptor.RabbitPort;
                            if (port <= 0) port = -1;
                            Logger.Error(ex, "Cannot create RabbitMQ channel \"{ChannelName}\" on {HostName}:{Port}",
                                MqExchangeName, hostName, port);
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
            // Fanout ignores routing keys, so every queue bound to this exchange gets each
            // message. The exchange is neither durable nor auto-deleted.
            _channel?.ExchangeDeclare(MqExchangeName, ExchangeType.Fanout, false, false, null);
        }

        protected virtual string QueueDeclare(IModel channel)
        {
            // Messages that stay unconsumed in the queue for 30 seconds are dropped.
            var arguments = new Dictionary<string, object>
            {
                {"x-message-ttl", 30 * 1000/*milliseconds*/}
            };
            // An empty name makes the server generate one. The queue is non-durable, exclusive and
            // auto-deleted, so it lives only as long as this connection uses it.
            return _channel?.QueueDeclare("", false, true, true, arguments).QueueName;
        }

        public bool StartReceive(CancellationToken ct)
        {
            if (DisableMqUse) return false;

            CreateChannel(ct);
            if (_channel == null) return false;

            using (_modelLock.Lock(ct))
            {
                // Checked again under the lock, because Dispose may have cleared the channel since
                // the check above.
                if (_channel == null) return false;

                // Only the first successful call declares and consumes; later calls return true
                // without adding a second consumer.
                if (_queueName == null)
                {
                    _queueName = QueueDeclare(_channel);
                    _channel.QueueBind(_queueName, MqExchangeName, "");

                    _consumer = new EventingBasicConsumer(_channel);
                    _consumer.Received += ConsumerOnReceived;
                    // autoAck is true: a message counts as acknowledged on delivery, so a failure
                    // in the handler is not followed by redelivery.
                    _channel.BasicConsume(_queueName, true, _consumer);
                }
            }

            return true;
        }

        /// <summary>
        /// False before StartReceive has succeeded and after Close.
        /// </summary>
        public bool Receiving => _consumer?.IsRunning ?? false;

        private void ConsumerOnReceived(object sender, BasicDeliverEventArgs e)
        {
            try
            {
                // Runs on the client's dispatch thread, so EventRaised handlers run synchronously
                // there. A null from ParseDataBuffer raises no event.
                var data = ParseDataBuffer(e.Body.ToArray());
                if (data != null)
                    EventRaised?.Invoke(this, data);
            }
            catch (Exception exception)
            {
                // Failures in parsing or in handlers are logged with the delivery's metadata and
                // body but not rethrown, so the consumer keeps receiving.
                Logger.Error(exception,
                    "ParseDataBuffer from RabbitMQ channel {ChannelName}\nApp id:{AppId}\nUserId:{User}\nConsumer tag:{ConsumerTag}\nSender:{Sender}\nData:{Data}",
                    MqExchangeName,
                    e.BasicProperties?.AppId, e.BasicProperties?.UserId,
                    e.ConsumerTag,
                    sender,
                    e.Body.ToHexString(16));
            }
        }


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

        /// <summary>
        /// Order of teardown: cancel the consumer, detach the handler, unbind and delete the queue,
        /// then dispose the channel.
        /// </summary>
        private void Close()
        {
            lock (_modelLock)
            {
                if (_queueName != null && _consumer != null && _channel != null)
                {
                    foreach (var consumerTag in _consumer.ConsumerTags)
                    {
                        // A closed channel throws here; the channel is dropped below all the same,
                        // so that CreateChannel makes a new one.
                        try
                        {
                            _channel.BasicCancelNoWait(consumerTag);
                        }
                        catch (AlreadyClosedException)
                        {
                        }
                    }

                    // Detaching the handler keeps late deliveries on the old consumer from raising
                    // events.
                    _consumer.Received -= ConsumerOnReceived;
                    _consumer = null;

                    try
                    {
                        _channel.QueueUnbind(_queueName, MqExchangeName, "");
                        _channel.QueueDelete(_queueName);
                    }
                    catch (AlreadyClosedException)
                    {
                    }

                    _queueName = null;
                }

                // The channel is disposed even when receiving was never set up.
                _channel?.Dispose();
                _channel = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public static T Default
        {
            get
            {
                if (_default != null) return _default;

                //Защита от исключения при параллельной работе векторов со стороны потоков, в которых происходит загрузка модулей
                var stub = (T) Activator.CreateInstance(typeof(T))!;
                // Only the first thread's instance is stored; racing threads throw theirs away,
                // and all of them return the stored one.
                Interlocked.CompareExchange(ref _default, stub, (T) null);
                return _default;
            }
        }

        public delegate void EventDelegate(object sender, TData args);

        public event EventDelegate EventRaised;

        /// <summary>
        /// Decodes one message body; returning null means the message is ignored.
        /// </summary>
        protected abstract TData ParseDataBuffer(byte[] buffer);

        protected virtual void Raise(TData data, CancellationToken ct)
        {
            try
            {
                CreateChannel(ct);
                if (_channel == null) return;

                var bp = _channel.CreateBasicProperties();
                // The process name stored as AppId appears in the receiver's error log when
                // parsing fails.
                if(!bp.IsAppIdPresent())
                    bp.AppId = DiagnosticHelper.CurrentProcessFullName;
                // Together with the 5-second expiration, a message not delivered soon is dropped
                // rather than kept.
                bp.DeliveryMode = 1; // non persistent
                bp.Expiration = "5000"; // 5 seconds

                // Properties are built outside the lock, and only the publish is serialized with
                // queue setup and Close.
                using (_modelLock.Lock(ct))
                {
                    // Null-conditional, because Dispose may have cleared the channel after the
                    // check above.
                    _channel?.BasicPublish(MqExchangeName, "",
                        bp,
                        data.GetBody());
                }
            }
            catch (Exception exception)
            {
                // Publish failures are logged each time, without throttling, and never reach the
                // caller, who gets no sign of failure.
                Logger.Error(exception, "BasicPublish to RabbitMQ channel {ChannelName}", MqExchangeName);
            }
        }
    }
}
