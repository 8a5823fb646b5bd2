/*
 * Issues an EMD against a ticket in a Universal Record through the Travelport air service.
 * IssueAsync checks the ticket number, stores a request built by BuildRequest in _request, and
 * calls the base CallAsync, which reaches CallServiceAsync. That method prepares the request with
 * the session and holds a named mutex from the core client around the SOAP call; it turns the
 * first timeout into a null reply. AnalyzeError treats that null reply as success and repeats the
 * call for one known PNR-change message after a delay. Otherwise it defers to the base class, with
 * GetErrorText supplying the text it inspects.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using SimpleSOAPClient.Helpers;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Session;
using VCard;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class EmdIssuanceFunction : UapiFunctionBase<EMDIssuanceRsp>
    {
        /// <summary>
        /// Set by IssueAsync before CallAsync and dereferenced in CallServiceAsync, so it must be
        /// assigned before the base call path runs.
        /// </summary>
        private EMDIssuanceReq _request;

        public EmdIssuanceFunction(UapiSessionBase session)
            : base("EMDIssuance", GdsFunctionTypeEnum.Air, session)
        { }

        public EMDIssuanceReq BuildRequest(
            UniversalRecord record,
            string ticketNumber,
            string[] airSegmentRef,
            string platingCarrier,
            string rficCode,
            CardBase card,
            string plainFop
        )
        {
            // First throws InvalidOperationException when no provider reservation matches the
            // session's GDS code, so the record must contain one for this session.
            ProviderReservationInfo pr = record.ProviderReservationInfo.First(pri => pri.ProviderCode == _session.GDSType.ToCode());

            // A card takes precedence over plainFop; if both are absent or blank, no form of
            // payment is sent. The expiry is written as the year padded to four digits, a hyphen,
            // and the month padded to two.
            FormOfPayment1 fop = null;
            if (card != null)
                fop = new FormOfPayment1
                {
                    Type = "Credit",
                    Item = new CreditCard1
                    {
                        Number = card.CardNumber,
                        ExpDate = $"{card.ExpYear:D4}-{card.ExpMonth:D2}",
                        Type = card.GdsCardType
                    }
                };
            else if (!string.IsNullOrWhiteSpace(plainFop))
                fop = new FormOfPayment1 { Type = plainFop };

            EMDIssuanceReq emd = new EMDIssuanceReq
            {
                ShowDetails = true,
                UniversalRecordLocatorCode = record.LocatorCode,
                ProviderReservationDetail = new ProviderReservationDetail1
                {
                    ProviderCode = pr.ProviderCode,
                    ProviderLocatorCode = pr.LocatorCode
                },
                TicketNumber = ticketNumber,
                SelectionModifiers = airSegmentRef != null && airSegmentRef.Length > 0 ? new SelectionModifiers
                {
                    AirSegmentRef = airSegmentRef.Select(x => new AirSegmentRef { Key = x }).ToArray()
                } : null,
                IssuanceModifiers = new IssuanceModifiers
                {
                    PlatingCarrier = platingCarrier,
                    Item = fop
                }
            };

            // An RFIC code needs a SelectionModifiers object, so one holding only RFIC is created
            // when no segment references produced one; otherwise RFIC is added to the existing
            // object.
            if (!string.IsNullOrWhiteSpace(rficCode))
                if (emd.SelectionModifiers == null)
                    emd.SelectionModifiers = new SelectionModifiers { RFIC = rficCode };
                else
                    emd.SelectionModifiers.RFIC = rficCode;

            return emd;
        }

        protected override async Task<EMDIssuanceRsp> CallServiceAsync(DataContext context)
        {
            try
            {
                // When special credentials are returned, they are passed to PrepareRequest
                // together with an empty string as the second argument; otherwise that argument is
                // null.
                string specialCredentials = await UseSpecialCredentialsAsync(context, _session).ConfigureAwait(false);

                _request.PrepareRequest(UapiSession, specialCredentials != null ? string.Empty : null, specialCredentials);

                // Splitting the literal on '/' and taking Last leaves "AirService", which is
                // appended to the backend's BaseUrl.
                EMDIssuanceBinding binding = new EMDIssuanceBinding
                {
                    Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/AirService".Split('/').Last()
                };

                MutexLock lock_ = null;
                try
                {
                    // Issuance is serialized through the mutex named "UAPI_EMD_Issuance", with the
                    // second argument as the wait limit passed to WaitMutexAsync. Any failure to
                    // obtain it becomes a BreakProcessingException that carries the cause.
                    lock_ = await context.CoreClient.WaitMutexAsync("UAPI_EMD_Issuance", 180000).ConfigureAwait(false);
                }
                catch (Exception exc)
                {
                    throw new BreakProcessingException("EMD Issuance function", "It is impossible to obtain the exclusive right to issue EMD.", exc);
                }

                // Disposing the lock releases it whether the SOAP call completes or throws. The
                // call is given CancellationToken.None, so it does not observe a cancellation
                // token.
                await using (((IAsyncDisposable)lock_).ConfigureAwait(false))
                {
                    return await binding.ServiceAsync(UapiSession.SessionSoapClient, _request, GetLogItem(context), null, CancellationToken.None).ConfigureAwait(false);
                }
            }
            catch (WebException exc)
            {
                _logger.Debug(exc, "CallServiceAsync WebException");
                // Only the first timeout is absorbed: it sets TimeoutError and returns a null
                // reply, which AnalyzeError reports as Ok. A later timeout on this instance is
                // rethrown, because TimeoutError is never cleared.
                if (exc.Status == WebExceptionStatus.Timeout && !TimeoutError)
                {
                    TimeoutError = true;
                    _logger.Debug("Activate TimeoutError");
                    return null;
                }
                throw;
            }
            catch (HttpRequestException exc)
            {
                _logger.Debug(exc, "CallServiceAsync HttpRequestException");
                // The same one-time rule applies to a timeout wrapped inside an
                // HttpRequestException; every other HTTP failure is rethrown.
                if (exc.InnerException is WebException webExc
                    && webExc.Status == WebExceptionStatus.Timeout && !TimeoutError)
                {
                    TimeoutError = true;
                    _logger.Debug("Activate TimeoutError");
                    return null;
                }
                throw;
            }
        }

        /// <summary>
        /// Assigned only by the timeout handlers and never reset, so once a timeout is absorbed it
        /// stays true for the life of the instance.
        /// </summary>
        public bool TimeoutError { get; private set; }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, EMDIssuanceRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (reply == null && TimeoutError)
            {
                return AnalyzeErrorResult.Ok();
            }

            // Ordinal, case-sensitive search for this message anywhere in the error text; a match
            // repeats the call after 20 seconds.
            if (errorText != null && errorText.IndexOf("CHANGES MADE TO PNR - END TRANSACTION OR IGNORE PRIOR TO EMDI", StringComparison.Ordinal) >= 0)
            {
                return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(20));
            }

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        protected override string GetErrorText(DataContext context, EMDIssuanceRsp reply)
        {
            if (reply?.ResponseMessage != null)
                if (reply.ResponseMessage.Length > 0)
                {
                    var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
                    string error = string.Join("\r\n", errors.Select(e => e.Value));
                    _logger.Debug("{Name} error message: {Error}", FunctionName, error);

                    var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
                    string warning = string.Join("\r\n", warnings.Select(e => "Warning: " + e.Value));
                    _logger.Debug("{Name} warning messages: {Warn}", FunctionName, warning);

                    var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);
                    _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", infos.Select(e => e.Value)));

                    // Warnings, each prefixed with "Warning: ", are appended only when there is an
                    // error, so error "E1" with warning "W1" yields "E1\r\nWarning: W1". Without
                    // an error the result is null even if warnings exist.
                    if (!string.IsNullOrWhiteSpace(error))
                    {
                        if (!string.IsNullOrWhiteSpace(warning))
                            return error + "\r\n" + warning;
                        return error;
                    }
                }

            return null;
        }

        public async Task<EMDIssuanceRsp> IssueAsync(
            DataContext context,
            UniversalRecord record,
            string ticketNumber,
            string[] airSegmentRef,
            string platingCarrier,
            string rficCode,
            CardBase card,
            string plainFop,
            CancellationToken ct
        )
        {
            // Checked before the request is built, so a blank ticket number never reaches the
            // service.
            if (string.IsNullOrWhiteSpace(ticketNumber))
                throw new ApplicationException("Ticket number must be supplied for EMD issuing");

            _request = BuildRequest(record, ticketNumber, airSegmentRef,
                platingCarrier, rficCode,
                card, plainFop);

            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
