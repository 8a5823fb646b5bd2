/*
 * Checks that the web logger attached to a Fenneren SOAP client produces a separate log item for
 * each call, even when two calls run at once. RecordingLogger holds every outgoing request until
 * both requests have been sent, which forces the calls to overlap. It then collects the log items
 * handed to it with each reply. The test compares those items and their operation names against
 * the two calls it made.
 */
using System.Collections.Concurrent;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Channels;
using SimpleSOAPClient.Logging;
using Torvevex;
using WcfLogger;
using WebLogBase;
using Xunit;

namespace EVDEFEN.Travel.Adapters.Tests;

/// <summary>
/// The web logger that the Fenneren clients carry (009's endpoint behavior) logs each call
/// through one client with a record of its own, calls at the same time too.
/// </summary>
[Collection(AdaptersCollection.Name)]
public class FennerenCallLoggingTests(AdaptersFixture fixture)
{
    [Fact]
    public async Task Two_calls_at_the_same_time_through_one_client_are_each_logged_with_their_own_operation()
    {
        var logger = new RecordingLogger();
        var client = new wbs_methodsSoapClient(new BasicHttpBinding(BasicHttpSecurityMode.Transport), new EndpointAddress(fixture.Fenneren.Url));
        // WithLogger attaches the recording logger to this client's endpoint, so every SOAP call
        // made through the client passes through it.
        client.Endpoint.WithLogger(logger);
        await client.OpenAsync();
        var credentials = new Credentials
        {
            SystemID = AdaptersFixture.FennerenAccount.SystemId, Username = AdaptersFixture.FennerenAccount.Username, Password = AdaptersFixture.FennerenAccount.Password,
        };

        // Both calls go through the same open client on separate pool threads. Each one waits in
        // BeforeRequestAsync until the other has also sent, so their logging overlaps.
        await Task.WhenAll(
            Task.Run(() => client.GetFennerenTicketInfoAsync(credentials, new SearchTicketInfo { ticket = "074-0000000001" })),
            Task.Run(() => client.GetFennerenFinancialReportAviaAsync(credentials, new FinancialReportAviaSearchParameters { date_begin = "2031-01-01", date_end = "2031-01-02" })));
        await client.CloseAsync();

        // Distinct compares items by reference. If the two calls had shared one log item, the
        // count would be 1.
        Assert.Equal(2, logger.Replies.Distinct().Count());
        // Sorting the names makes the check independent of which reply arrived first.
        Assert.Equal(["GetFennerenFinancialReportAvia", "GetFennerenTicketInfo"], logger.Replies.Select(i => ((SoapCallLogItem)i).FunctionName).Order());
        Assert.All(logger.Replies, i => Assert.True(((SoapCallLogItem)i).IsOk));
    }

    /// <summary>Holds each request until both calls have sent theirs, so that the two calls overlap.</summary>
    private sealed class RecordingLogger : IWebLogger
    {
        /// <summary>
        /// With RunContinuationsAsynchronously, the second caller's TrySetResult does not run the
        /// first caller's waiting continuation inline on its own thread.
        /// </summary>
        private readonly TaskCompletionSource _bothSent = new(TaskCreationOptions.RunContinuationsAsynchronously);
        private int _sent;

        public ConcurrentQueue<IWebLoggingItem> Replies { get; } = new();

        public bool Enabled { get; set; } = true;

        public Task<bool> InitAsync() => Task.FromResult(true);

        public async Task BeforeRequestAsync(IWebLoggingItem logItem, Message request, string requestContent)
        {
            // Interlocked makes the count atomic across the two calling threads. Only the call
            // that brings it to 2 opens the gate.
            if (Interlocked.Increment(ref _sent) == 2)
                _bothSent.TrySetResult();
            // The 10-second delay caps the wait, so a lone request continues instead of hanging
            // forever. The assertions then catch the missing overlap.
            await Task.WhenAny(_bothSent.Task, Task.Delay(TimeSpan.FromSeconds(10)));
        }

        /// <summary>
        /// Only SOAP replies are recorded. The HttpClient overloads below do nothing.
        /// </summary>
        public Task ResponseReceivedAsync(IWebLoggingItem logItem, Message response, string responseContent)
        {
            Replies.Enqueue(logItem);
            return Task.CompletedTask;
        }

        public Task BeforeRequestAsync(IWebLoggingItem logItem, HttpRequestMessage request, string requestContent) => Task.CompletedTask;

        public Task ResponseReceivedAsync(IWebLoggingItem logItem, HttpResponseMessage response, string responseContent) => Task.CompletedTask;

        public Task ProcessedAsync(IWebLoggingItem logItem) => Task.CompletedTask;

        public Task ErrorAsync(IWebLoggingItem logItem) => Task.CompletedTask;

        public void Dispose()
        {
        }
    }
}
