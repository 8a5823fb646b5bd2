/*
 * Sends a rendered report to a billing intake service over HTTP. OnProcessDeliveryAsync rejects an
 * empty body, loads the report instance and hands both to BillingDeliveryAsync. That method reads
 * the "BillingProvider" configuration and builds a PackagePayload from the instance's generation
 * period and metric. It wraps the payload with the report bytes in a BillingPackage and sends it
 * through an IntakeClient that runs on a logged HTTP session created for this one call. The stored
 * flag in the reply becomes the delivery outcome. The status checks need no outside state:
 * IsDeliveredAsync and IsSame return true, and IsEmptyForSavedConfig returns false.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Billing.Contract;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Reports.V2.Configuration;
using EVDEFEN.Reports.V2.DataFabric;
using LoggedHttp;
using LoggedHttp.Handlers;
using Serilog;
using EVDEFEN.Billing.Contract.Client;
using EVDEFEN.Configuration;
using EVDEFEN.Processor.Actions;
using WebLog.Archived;
namespace EVDEFEN.Reports.V2.Delivery
{
    public class BillingDelivery : DeliveryBase
    {
        private static ILogger _logger = Log.ForContext<BillingDelivery>();

        /// <summary>
        /// Newtonsoft uses this empty constructor when deserializing a saved delivery, and
        /// ServiceCode is then filled in through its property.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public BillingDelivery()
        {
        }

        /// <summary>
        /// This returns false, so a saved billing delivery is never reported as empty, whatever
        /// ServiceCode holds.
        /// </summary>
        public override Task<bool> IsEmptyForSavedConfig(DataContext context, long reportId, CancellationToken ct)
        {
            return Task.FromResult(false);
        }

        protected override async Task<DeliveryResult> OnProcessDeliveryAsync(DataContext context, RenderedReport renderedReport, CancellationToken ct)
        {
            // A null report or an empty body throws instead of returning a failed DeliveryResult,
            // so the caller has to handle the exception.
            if (renderedReport?.Body == null || !renderedReport.Body.Any())
            {
                throw new ReportDeliveryException("Data can't be null during delivery process");
            }
            var instance = await renderedReport.GetReportInstanceAsync(context, ct).ConfigureAwait(false);
            return await BillingDeliveryAsync(context, instance, renderedReport, ct);
        }

        /// <summary>
        /// ServiceCode is serialized with the saved delivery and copied unchecked into every
        /// payload, so it may be null.
        /// </summary>
        [DataMember]
        public string ServiceCode { get; set; }

        private async Task<DeliveryResult> BillingDeliveryAsync(DataContext context, ReportInstance instance, RenderedReport renderedReport, CancellationToken ct)
        {
            // A missing configuration, or one of another type, gives a failed result rather than
            // an exception; the pattern also binds the typed configuration used below.
            if (EVDEFEN.Configuration.Manager.Default.GetConfiguration("BillingProvider") is not BillingProviderConfiguration
                    billingProviderConfig)
                return new DeliveryResult("Billing provider configuration not found");

            if (instance is null)
                return new DeliveryResult("Instance is null");

            // With no TemplateConfig the period is null, and PeriodFrom and PeriodTo stay null;
            // otherwise RestoreGenerationPeriod runs before the dates are read.
            var period = instance.TemplateConfig?.GenerationPeriod;
            period?.RestoreGenerationPeriod();

            // DateOnly.FromDateTime keeps only the calendar date, dropping the time of day; the
            // metric fields are null when instance.Metric is null, and IsComplete is always true.
            var metrics = new PackagePayload
            {
                ServiceCode = ServiceCode,
                ReportId = instance.ScheduledReportId,
                ReportInstanceGuid = instance.GuidId,
                PeriodFrom = period?.StartDate is { } startDate ? DateOnly.FromDateTime(startDate) : null,
                PeriodTo = period?.EndDate is { } endDate ? DateOnly.FromDateTime(endDate) : null,
                ClientTimezone = GlobalSettings.BackofficeTimezoneId,
                BuiltAt = DateTimeOffset.UtcNow,
                MetricCount = instance.Metric?.Count,
                MetricAmount = instance.Metric?.Amount,
                MetricCurrency = instance.Metric?.Currency,
                IsComplete = true
            };
            // The package is always labelled with the xlsx spreadsheet MIME type, whatever the
            // report's RenderType.
            var package = BillingPackage.Create(
                metrics,
                renderedReport.Body.AsSpan(),
                renderedReport.FileName,
                "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");

            // "await using" disposes the session when this method returns, after the send
            // finishes, so each delivery gets its own session.
            await using var httpSession = GetHttpSession(billingProviderConfig.Url);
            var httpClient = httpSession.HttpClient;

            var intake = new IntakeClient(
                httpClient,
                billingProviderConfig.ClientCode,
                billingProviderConfig.ApiSecret);
            var result = await intake.SendAsync(package, ct);
            // The delivery status text becomes the error description even when IsStored is true,
            // so ErrorDescriptions holds one entry either way.
            return new DeliveryResult(
                isOk: result.IsStored,
                errorDescription: result.Delivery.ToHumanString());
        }

        /// <summary>
        /// The URL must be absolute; a relative or malformed value makes the Uri constructor throw,
        /// and BillingDeliveryAsync does not catch that.
        /// </summary>
        private LoggedHttpSession GetHttpSession(string baseUrl)
        {
            var baseUri = new Uri(baseUrl, UriKind.Absolute);

            var httpSession = LoggedHttpSession.Create(
                baseUri: baseUri,
                loggers: [
                    new WebLogger(new TgHttpNotifyLogHttpSettings()),
                ],
                handlers: []);

            // The handler accepts gzip, deflate and Brotli responses; pooled connections are
            // recycled after 10 minutes, or after 1 minute idle.
            httpSession.Handler.AutomaticDecompression =
                DecompressionMethods.GZip | DecompressionMethods.Deflate | DecompressionMethods.Brotli;
            httpSession.Handler.PooledConnectionLifetime = TimeSpan.FromMinutes(10);
            httpSession.Handler.PooledConnectionIdleTimeout = TimeSpan.FromMinutes(1);

            // The HttpClient gives up on a request after 100 seconds by throwing, and the send
            // does not catch this.
            httpSession.HttpClient.Timeout = TimeSpan.FromSeconds(100);
            httpSession.KeepAlive = false;

            return httpSession;
        }

        public override Task<bool> IsDeliveredAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// This returns true for any argument, including other delivery types.
        /// </summary>
        public override bool IsSame(DeliveryBase obj)
        {
            return true;
        }
    }
}
