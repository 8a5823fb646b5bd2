// Stands in for the SimpleSOAPClient library: posts SOAP envelopes with HttpClient and runs the handlers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using SimpleSOAPClient.Exceptions;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace SimpleSOAPClient
{
    /// <summary>
    /// Sends a SOAP 1.1 envelope as an HTTP POST and reads the reply envelope. Stages, in order:
    /// envelope request handlers, writing the XML, XML request handlers, HTTP request handlers,
    /// the HTTP call, XML response handlers, reading the envelope, envelope response handlers.
    /// A reply whose body is a SOAP Fault then throws <see cref="SoapException"/>.
    /// </summary>
    public class SoapClient : ISoapClient, IDisposable
    {
        private static readonly XName FaultName = XName.Get("Fault", Constant.Soap11EnvelopeNamespace);

        private readonly List<(DelegatingSoapHandler Handler, long Sequence)> _handlers = new();
        private readonly object _handlersLock = new();
        private long _handlerSequence;

        public SoapClient() : this(new HttpClientHandler())
        {
        }

        public SoapClient(HttpMessageHandler handler)
        {
            if (handler == null) throw new ArgumentNullException(nameof(handler));
            HttpClient = new HttpClient(handler, disposeHandler: true);
        }

        public SoapClientSettings Settings { get; } = new SoapClientSettings();

        public HttpClient HttpClient { get; }

        /// <summary>
        /// Values copied into the <see cref="SoapCallLogItem.OptionalValues"/> of every call's log
        /// item (keys the log item already has are kept).
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> OptionalLogValues { get; set; }

        /// <summary>Adds a handler; handlers run in ascending Order, then in the order added.</summary>
        public SoapClient AddHandler(DelegatingSoapHandler handler)
        {
            if (handler == null) throw new ArgumentNullException(nameof(handler));
            lock (_handlersLock)
                _handlers.Add((handler, _handlerSequence++));
            return this;
        }

        public SoapClient OnSoapEnvelopeRequest(Func<ISoapClient, OnSoapEnvelopeRequestArguments, CancellationToken, Task> action, int priority = 0)
            => AddHandler(new DelegatingSoapHandler { Order = priority, OnSoapEnvelopeRequestAsyncAction = action ?? throw new ArgumentNullException(nameof(action)) });

        public SoapClient OnHttpRequest(Func<ISoapClient, OnHttpRequestArguments, CancellationToken, Task> action, int priority = 0)
            => AddHandler(new DelegatingSoapHandler { Order = priority, OnHttpRequestAsyncAction = action ?? throw new ArgumentNullException(nameof(action)) });

        public SoapClient OnSoapEnvelopeResponse(Func<ISoapClient, OnSoapEnvelopeResponseArguments, CancellationToken, Task> action, int priority = 0)
            => AddHandler(new DelegatingSoapHandler { Order = priority, OnSoapEnvelopeResponseAsyncAction = action ?? throw new ArgumentNullException(nameof(action)) });

        /// <summary>Blocking form of <see cref="SendAsync"/>.</summary>
        public ISoapEnvelope Send(string url, string action, ISoapEnvelope requestEnvelope, SoapCallLogItem logItem = null, object state = null)
            => Task.Run(() => SendAsync(url, action, requestEnvelope, logItem, state, CancellationToken.None)).GetAwaiter().GetResult();

        public async Task<ISoapEnvelope> SendAsync(string url, string action, ISoapEnvelope requestEnvelope,
            SoapCallLogItem logItem = null, object state = null, CancellationToken ct = default)
        {
            if (requestEnvelope == null) throw new ArgumentNullException(nameof(requestEnvelope));

            var trackingId = Guid.NewGuid();
            var handlers = OrderedHandlers();
            var uri = string.IsNullOrEmpty(url) ? null : new Uri(url, UriKind.RelativeOrAbsolute);
            if (logItem != null)
            {
                logItem.Url = (uri != null && !uri.IsAbsoluteUri && HttpClient.BaseAddress != null
                    ? new Uri(HttpClient.BaseAddress, uri) : uri ?? HttpClient.BaseAddress)?.ToString();
                logItem.SoapAction = action;
                logItem.AccessTime = DateTime.UtcNow;
                logItem.IsOk = false;
                logItem.Error = null;
                logItem.Exception = null;
                CopyOptionalLogValues(logItem);
            }

            var watch = new Stopwatch();
            try
            {
                // 1. envelope request handlers, 2. write the XML, 3. XML request handlers
                var envelopeRequestArgs = new OnSoapEnvelopeRequestArguments(url, action, trackingId, logItem, state, SoapEnvelope.From(requestEnvelope));
                foreach (var h in handlers.Where(h => h.OnSoapEnvelopeRequestAsyncAction != null))
                    await h.OnSoapEnvelopeRequestAsyncAction(this, envelopeRequestArgs, ct).ConfigureAwait(false);

                watch.Restart();
                var serializer = Settings.SerializationProvider ?? throw new InvalidOperationException("Settings.SerializationProvider is not set");
                var requestXml = serializer.ToXmlString(requestEnvelope);
                var xmlRequestArgs = new OnSoapRequestXmlArguments(url, action, trackingId, logItem, state, requestXml);
                foreach (var h in handlers.Where(h => h.OnSoapRequestXmlAsyncAction != null))
                    await h.OnSoapRequestXmlAsyncAction(this, xmlRequestArgs, ct).ConfigureAwait(false);
                if (logItem != null) logItem.SerializationDuration = watch.Elapsed.Ticks;

                // 4. HTTP request handlers, 5. the HTTP call
                var encoding = serializer.XmlWriterSettings?.Encoding ?? new UTF8Encoding(false);
                using var request = new HttpRequestMessage(HttpMethod.Post, uri)
                {
                    Content = new StringContent(xmlRequestArgs.Xml ?? string.Empty, encoding, "text/xml")
                };
                var httpRequestArgs = new OnHttpRequestArguments(url, action, trackingId, logItem, state, request);
                foreach (var h in handlers.Where(h => h.OnHttpRequestAsyncAction != null))
                    await h.OnHttpRequestAsyncAction(this, httpRequestArgs, ct).ConfigureAwait(false);
                // SOAP 1.1 names the action in the SOAPAction header, unless a handler already set it.
                if (!request.Headers.Contains("SOAPAction"))
                    request.Headers.TryAddWithoutValidation("SOAPAction", "\"" + action + "\"");

                watch.Restart();
                string responseXml;
                System.Net.HttpStatusCode statusCode;
                bool success;
                try
                {
                    using var response = await HttpClient.SendAsync(request, HttpCompletionOption.ResponseContentRead, ct).ConfigureAwait(false);
                    statusCode = response.StatusCode;
                    success = response.IsSuccessStatusCode;
                    responseXml = await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false);
                }
                catch (HttpRequestException e)
                {
                    throw new SoapClientException($"SOAP call '{action}' failed: {e.Message}", e);
                }
                finally
                {
                    if (logItem != null) logItem.CallDuration = watch.Elapsed.Ticks;
                }

                if (Settings.UnenvelopeOnlyHttpOk200 && statusCode != System.Net.HttpStatusCode.OK)
                    throw new SoapClientException($"SOAP call '{action}' answered HTTP {(int)statusCode} {statusCode}",
                        new HttpRequestException($"HTTP {(int)statusCode} {statusCode}", null, statusCode));

                // 6. XML response handlers, 7. read the envelope
                watch.Restart();
                var xmlResponseArgs = new OnSoapResponseXmlArguments(url, action, trackingId, logItem, state, responseXml);
                foreach (var h in handlers.Where(h => h.OnSoapResponseXmlAsyncAction != null))
                    await h.OnSoapResponseXmlAsyncAction(this, xmlResponseArgs, ct).ConfigureAwait(false);

                ISoapEnvelope responseEnvelope;
                try
                {
                    responseEnvelope = serializer.FromXmlString(xmlResponseArgs.Xml);
                }
                catch (SoapEnvelopeDeserializationException e) when (!success)
                {
                    throw new SoapEnvelopeDeserializationException(e.XmlValue,
                        $"SOAP call '{action}' answered HTTP {(int)statusCode} {statusCode} without a SOAP envelope",
                        new HttpRequestException($"HTTP {(int)statusCode} {statusCode}", e, statusCode));
                }
                if (logItem != null) logItem.DeserializationDuration = watch.Elapsed.Ticks;

                // The fault is read before the handlers run, as they may reshape the body, and
                // thrown after them, so they still see the reply headers.
                var fault = ReadFault(responseEnvelope);

                // 8. envelope response handlers
                var envelopeResponseArgs = new OnSoapEnvelopeResponseArguments(url, action, trackingId, logItem, state, SoapEnvelope.From(responseEnvelope));
                foreach (var h in handlers.Where(h => h.OnSoapEnvelopeResponseAsyncAction != null))
                    await h.OnSoapEnvelopeResponseAsyncAction(this, envelopeResponseArgs, ct).ConfigureAwait(false);

                if (fault != null)
                    throw fault;
                if (!success)
                    throw new SoapClientException($"SOAP call '{action}' answered HTTP {(int)statusCode} {statusCode}",
                        new HttpRequestException($"HTTP {(int)statusCode} {statusCode}", null, statusCode));

                if (logItem != null) logItem.IsOk = true;
                return responseEnvelope;
            }
            catch (Exception e)
            {
                if (logItem != null)
                {
                    logItem.IsOk = false;
                    logItem.Error = e.Message;
                    logItem.Exception = e;
                }
                throw;
            }
        }

        public void Dispose()
        {
            HttpClient.Dispose();
            GC.SuppressFinalize(this);
        }

        private List<DelegatingSoapHandler> OrderedHandlers()
        {
            lock (_handlersLock)
                return _handlers.OrderBy(h => h.Handler.Order).ThenBy(h => h.Sequence).Select(h => h.Handler).ToList();
        }

        private void CopyOptionalLogValues(SoapCallLogItem logItem)
        {
            var values = OptionalLogValues;
            if (values == null || values.Count == 0) return;
            logItem.OptionalValues ??= new Dictionary<string, List<KeyValuePair<string, string>>>();
            foreach (var pair in values)
            {
                if (!logItem.OptionalValues.ContainsKey(pair.Key))
                    logItem.OptionalValues[pair.Key] = pair.Value == null ? null : new List<KeyValuePair<string, string>>(pair.Value);
            }
        }

        /// <summary>The SOAP 1.1 Fault in the reply body, as the exception to throw, or null.</summary>
        private static SoapException ReadFault(ISoapEnvelope envelope)
        {
            var value = SoapEnvelope.From(envelope).Body?.Value;
            if (value == null || value.Name != FaultName) return null;

            // SOAP 1.1 fault parts are unqualified; some services qualify them, so match by local name.
            XElement Part(string name) => value.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            var detail = Part("detail");
            return new SoapException(Part("faultcode")?.Value?.Trim(), Part("faultstring")?.Value,
                Part("faultactor")?.Value, detail == null ? null : XmlSerializationHelper.Detach(detail));
        }
    }
}
