using System.Net;
using System.Text;
using BrivoLio;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using VCard.Ixaris;
using Xunit;

namespace VCard.Ixaris.Tests;

public class IssueCardTests
{
    // Issuing sends the card request the issuer expects (short reference prefixed with currency
    // and account, amount with two decimals, PNR and booking as card info, login token), and a
    // card that cannot be stored locally (no database here) is deleted at the issuer again.
    // The test's own stand-in issuer listens on 127.0.0.1.
    [Fact]
    public async Task IssueRequestIsBuiltAndUnsavedCardIsDeleted()
    {
        var port = 39000 + Environment.ProcessId % 1000;
        using var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        var seen = new List<string>();
        _ = Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                var ctx = await listener.GetContextAsync();
                var body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                var path = ctx.Request.Url!.AbsolutePath;
                lock (seen) seen.Add(path + " " + ctx.Request.Headers["authorization"] + " " + string.Concat(body.Where(c => !char.IsWhiteSpace(c))));
                var reply = path.EndsWith("login") ? "{\"securityToken\":\"T\"}"
                    : path.EndsWith("/delete") ? "{\"transactionReference\":\"X1\"}"
                    : path.Contains("/card/") ? "{\"cardNumber\":\"5500000000000004\",\"cvv\":\"123\",\"startDateMonth\":\"1\",\"startDateYear\":\"2026\",\"expiryDateMonth\":\"3\",\"expiryDateYear\":\"2027\",\"actualBalance\":\"12.50\",\"currency\":\"EUR\"}"
                    : "{\"cardReference\":\"C1\"}";
                var bytes = Encoding.UTF8.GetBytes("{\"envelope\":{\"httpStatusCode\":\"200\"},\"response\":{\"body\":" + reply + "}}");
                ctx.Response.OutputStream.Write(bytes);
                ctx.Response.Close();
            }
        });

        var provider = new IxarisVCardProvider("ix", "Ixaris", new IxarisVCardProviderConfiguration
        {
            Url = $"http://127.0.0.1:{port}", ApiKey = "K", Password = "P", CardFactoryName = "mcfactory",
            FundingAccountReference = "F1", CurrencyCode = "EUR"
        });
        var result = await provider.IssueCardAsync(new DataContext(), "ABC", "B1", "PNR1", 12.5m,
            DateTime.UtcNow, DateTime.UtcNow.AddDays(5), false, "42", null, CancellationToken.None);

        Assert.Contains(seen, s => s.StartsWith("/ixsol-paymentpartner/virtualcards/mcfactory T ")
            && s.Contains("currency=EUR&fundingAccountReference=F1&amount=12.50&externalIdentifier=EUR42ABC&cardInfo=[{\"pnr\":\"PNR1\"},{\"booking\":\"B1\"}]"));
        Assert.Contains(seen, s => s.Contains("/virtualcards/C1/delete"));
        Assert.Null(result.Card);
        Assert.Equal(CardIssuanceResultEnum.Error, result.Result);
    }

    // An issue request whose token is already cancelled ends in an error result, not in an
    // exception from releasing the issuer lock that the cancelled wait never took.
    [Fact]
    public async Task CancelledIssueGivesErrorResult()
    {
        var provider = new IxarisVCardProvider("ix", "Ixaris", new IxarisVCardProviderConfiguration
        {
            Url = "http://127.0.0.1:1", ApiKey = "K", Password = "P", CardFactoryName = "mcfactory",
            FundingAccountReference = "F1", CurrencyCode = "EUR"
        });
        var result = await provider.IssueCardAsync(new DataContext(), "ABC", "B1", "PNR1", 12.5m,
            DateTime.UtcNow, DateTime.UtcNow.AddDays(5), false, "42", null, new CancellationToken(true));

        Assert.Null(result.Card);
        Assert.Equal(CardIssuanceResultEnum.Error, result.Result);
    }

    // With debug logging on, the card details reply (card number and CVV) is not written to the log.
    [Fact]
    public async Task CardNumberIsNotWrittenToTheDebugLog()
    {
        var sink = new LogSink();
        Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Sink(sink).CreateLogger();
        try
        {
            await IssueRequestIsBuiltAndUnsavedCardIsDeleted();
        }
        finally
        {
            Log.Logger = Logger.None;
        }

        Assert.Contains(sink.Messages, m => m.StartsWith("Ixaris Response:"));
        Assert.DoesNotContain(sink.Messages, m => m.Contains("5500000000000004"));
    }

    sealed class LogSink : ILogEventSink
    {
        public List<string> Messages { get; } = new();
        public void Emit(LogEvent logEvent)
        {
            lock (Messages) Messages.Add(logEvent.RenderMessage());
        }
    }
}
