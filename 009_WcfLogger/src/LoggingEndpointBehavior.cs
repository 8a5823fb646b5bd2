/*
 * Logs outgoing WCF client calls by acting as the endpoint behavior, the message inspector and the
 * parameter inspector at once. When it is applied to a client runtime, it registers itself for
 * every message and every operation. BeforeCall leaves a record in a thread-static slot holding
 * the operation name. BeforeSendRequest takes that record, fills in the URL, time and context,
 * runs the request hooks, and returns the record with a stopwatch as correlation state.
 * AfterReceiveReply then sets the duration and the fault status and runs the response hooks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;

using Serilog;
using SimpleSOAPClient.Logging;
using BelbeRix;
using WebLogBase;

namespace WcfLogger;

/// <summary>
/// Logging endpoint behavior.
///
/// Plug extension to endpoint.
/// </summary>
public class LoggingEndpointBehavior : IEndpointBehavior, IClientMessageInspector, IParameterInspector
{
    /// <summary>
    /// Hands the record from the operation hook to the request hook on the calling thread; from
    /// there each call carries its own record through its correlation state.
    /// </summary>
    [ThreadStatic]
    private static SoapCallLogItem? _logItem;
    /// <summary>
    /// Shared by every call on the endpoint; only loggers whose Enabled flag is true receive hooks.
    /// </summary>
    private readonly List<IWebLogger> _loggers = [];
    /// <summary>
    /// Lets BeforeSendRequest run InitAsync once per logger instance, lazily on the first request.
    /// </summary>
    private readonly HashSet<IWebLogger> _initializedLoggers = [];

    private readonly ILogger _logger = Log.ForContext<LoggingEndpointBehavior>();

    public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

    public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)

    {
        clientRuntime.ClientMessageInspectors.Add(this);

        foreach (var operation in clientRuntime.ClientOperations)
        {
            // The parameter inspector lets BeforeCall see the operation name before the request
            // message is sent.
            operation.ClientParameterInspectors.Add(this);
        }
    }

    public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

    public void Validate(ServiceEndpoint endpoint) { }

    public void AfterReceiveReply(ref Message reply, object correlationState)
    {
        // Anything other than the tuple returned by BeforeSendRequest means there is nothing to
        // log.
        if (correlationState is not Tuple<SoapCallLogItem?, Stopwatch> state)
        {
            return;
        }

        var sw = state.Item2;
        sw.Stop();
        var logItem = state.Item1;
        if (logItem == null)
        {
            return;
        }

        logItem.CallDuration = sw.ElapsedMilliseconds;

        var responseContent = reply?.ToString();

        logItem.IsOk = true;
        // A null reply is treated as a fault, because the null-coalescing falls back to true.
        if (reply?.IsFault ?? true)
        {
            logItem.IsOk = false;
            logItem.Exception = new ApplicationException(reply?.ToString());
            _logger.Error("SimpleLogger fault response:\n{Response}", reply?.ToString());
        }

        var rpl = reply;
        // The hooks run concurrently, and WaitAll blocks the reply until all finish; each catch
        // disables only its own logger, so one failure doesn't fail the call.
        var tasks = _loggers.Where(logger => logger.Enabled)
            .Select(async l =>
            {
                try
                {
                    await l.ResponseReceivedAsync(logItem, rpl, responseContent).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    l.Enabled = false;
                    _logger.Error(e, "Logger {Logger} disabled after ResponseReceivedAsync call", l.GetType().Name);
                }
            }).ToArray();
        Task.WaitAll(tasks);
    }

    public object BeforeSendRequest(ref Message request, IClientChannel channel)
    {
        foreach (var logger in _loggers)
        {
            if (_initializedLoggers.Contains(logger))
            {
                continue;
            }

            // Blocks until initialization completes, so no hook reaches an uninitialized logger.
            AsyncHelpers.RunSync(() => logger.InitAsync());
            _initializedLoggers.Add(logger);
        }

        // Covers a send without a preceding BeforeCall; with zero enabled loggers the record stays
        // null, no hooks run, and AfterReceiveReply returns early.
        if (_loggers.Count(x => x.Enabled) > 0 && _logItem == null)
        {
            _logItem = new SoapCallLogItem();
        }

        var logItem = _logItem;
        // Clearing the slot keeps the next call on this thread from reusing this record.
        _logItem = null;

        if (logItem != null)
        {
            logItem.Url = channel.RemoteAddress.ToString();
            logItem.AccessTime = DateTime.UtcNow;
            logItem.CallContextId = CallDataContext.ContextId;

            var requestContent = request.ToString();

            var req = request;
            var tasks = _loggers.Where(logger => logger.Enabled)
                .Select(async l =>
                {
                    try
                    {
                        await l.BeforeRequestAsync(logItem, req, requestContent).ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        l.Enabled = false;
                        _logger.Error(e, "Logger {Logger} disabled after StartRequestAsync call", l.GetType().Name);
                    }
                }
            ).ToArray();
            Task.WaitAll(tasks);
        }


        // Started after the request hooks, so CallDuration excludes their time.
        var sw = Stopwatch.StartNew();

        return new Tuple<SoapCallLogItem?, Stopwatch>(logItem, sw);
    }

    private void ProcessInput(ref Message request)
    {
    }

    public void AfterCall(string operationName, object[] outputs, object returnValue, object correlationState) { }


    public object BeforeCall(string operationName, object[] inputs)
    {
        // Reuses a record that is still in the slot if a previous one was never consumed.
        _logItem ??= new SoapCallLogItem();

        _logItem.SoapAction = _logItem.FunctionName = operationName;

        return null!;
    }

    /// <summary>
    /// Add logger instance
    /// </summary>
    public void AddLogger(IWebLogger logger)
    {
        if (logger == null) throw new ArgumentNullException(nameof(logger));
        // Adding the same instance twice makes its hooks run twice per call, while the set still
        // limits InitAsync to once.
        _loggers.Add(logger);
    }
}
