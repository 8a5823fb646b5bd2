/*
 * Sends Sabre's EndTransactionLLSRQ request for the session's current PNR, either to end the
 * transaction or, with its indicator off, only to record who the changes were received from. The
 * public entry points set private fields (_noCommit, _emailNotification, _possibleAutoCommit,
 * _usedReceivedFrom) and then run Call or CallAsync; PrepareRequest reads those fields to shape
 * the request. GetErrorText and AnalyzeError then sort the reply into success, error text or a
 * special command. The commit entry points clear one backend hint for the call and restore the
 * caller's hints afterwards. A "TTY REQ PEND" warning leads to a ten-second wait before the result
 * is returned.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Extensions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Messages;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class EndTransactionFunction : SabreFunctionBase<EndTransactionRS>
    {
        /// <summary>
        /// The service name is passed twice, and the function is filed as EndTransaction under the
        /// Common booking part.
        /// </summary>
        public EndTransactionFunction(SabreSession session)
            : base("EndTransactionLLSRQ", "EndTransactionLLSRQ", GdsFunctionTypeEnum.EndTransaction, session, GdsBookingPartEnum.Common)
        { }

        /// <summary>
        /// Holds warnings that GetErrorText turned into error text; nothing in this class clears
        /// it, so warnings from repeats and later calls are appended.
        /// </summary>
        public string[] WarningText { get; private set; }

        /// <summary>
        /// PrepareRequest runs before the session type check, so _usedReceivedFrom is already set
        /// to true even if the check then throws.
        /// </summary>
        protected override EndTransactionRS CallService(DataContext context)
        {
            var req = PrepareRequest();
            if (!(SabreGdsSession is SabreSession session))
                throw new ApplicationException("_session is not SabreSession");
            // A new binding is made for each call and pointed at the session backend's base URL.
            var ws = new EndTransactionSoapBinding { Url = SabreSession.Backend.BaseUrl };
            return ws.EndTransactionRQ(session.SessionSoapClient, req, GetMessageHeader(), session.GetSecurityHeader(), GetLogItem(context));
        }

        /// <summary>
        /// Async twin of CallService with the same order of steps.
        /// </summary>
        protected override async Task<EndTransactionRS> CallServiceAsync(DataContext context)
        {
            var req = PrepareRequest();
            if (!(SabreGdsSession is SabreSession session))
                throw new ApplicationException("_session is not SabreSession");
            var ws = new EndTransactionSoapBinding { Url = SabreSession.Backend.BaseUrl };
            return await ws.EndTransactionRQAsync(session.SessionSoapClient, req, GetMessageHeader(), session.GetSecurityHeader(), GetLogItem(context)).ConfigureAwait(false);
        }

        private EndTransactionRQ PrepareRequest()
        {
            // Ind is true to end the transaction and false when SetReceiveFromAsync sets
            // _noCommit. ReturnHostCommand is asked for so that GetErrorText can read back the
            // host command that was sent.
            var req = new EndTransactionRQ { ReturnHostCommand = true, ReturnHostCommandSpecified = true, EndTransaction = new EndTransactionRQEndTransaction { Ind = !_noCommit } };
            // ReceivedFrom goes out only once per reset. The field starts false, so the first
            // request of a new instance, or the first after SetReceiveFromAsync, carries the
            // session user name and turns off the session's UseUserName. Repeats and later
            // requests leave Source unset.
            if (_usedReceivedFrom == false)
            {
                _usedReceivedFrom = true;
                req.Source = new EndTransactionRQSource { ReceivedFrom = SabreGdsSession.UserName };
                SabreGdsSession.UseUserName = false;
            }

            // A null value sends no Email element. Each other value sets Email.Ind plus one
            // attachment indicator, and the Pdf variants add a PDF indicator under eTicket or
            // Itinerary. An enum value not listed here throws ArgumentOutOfRangeException.
            switch (_emailNotification)
            {
                case null: break;
                case SabreEmailNotificationTypeEnum.Mail:
                    req.EndTransaction.Email = new EndTransactionRQEndTransactionEmail { Ind = true };
                    break;
                case SabreEmailNotificationTypeEnum.MailWithAttachmentEticket:
                    req.EndTransaction.Email = new EndTransactionRQEndTransactionEmail
                    {
                        Ind = true,
                        eTicket = new EndTransactionRQEndTransactionEmailETicket
                        {
                            Ind = true,
                        }
                    };
                    break;
                case SabreEmailNotificationTypeEnum.MailWithAttachmentEticketPdf:
                    req.EndTransaction.Email = new EndTransactionRQEndTransactionEmail
                    {
                        Ind = true,
                        eTicket = new EndTransactionRQEndTransactionEmailETicket
                        {
                            Ind = true,
                            PDF = new EndTransactionRQEndTransactionEmailETicketPDF
                            {
                                Ind = true,
                            }
                        }
                    };
                    break;
                case SabreEmailNotificationTypeEnum.MailWithAttachmentInvoice:
                    req.EndTransaction.Email = new EndTransactionRQEndTransactionEmail
                    {
                        Ind = true,
                        Invoice = new EndTransactionRQEndTransactionEmailInvoice
                        {
                            Ind = true,
                        }
                    };
                    break;
                case SabreEmailNotificationTypeEnum.MailWithAttachmentItinerary:
                    req.EndTransaction.Email = new EndTransactionRQEndTransactionEmail
                    {
                        Ind = true,
                        Itinerary = new EndTransactionRQEndTransactionEmailItinerary
                        {
                            Ind = true,
                        }
                    };
                    break;
                case SabreEmailNotificationTypeEnum.MailWithAttachmentItineraryPdf:
                    req.EndTransaction.Email = new EndTransactionRQEndTransactionEmail
                    {
                        Ind = true,
                        Itinerary = new EndTransactionRQEndTransactionEmailItinerary
                        {
                            Ind = true,
                            PDF = new EndTransactionRQEndTransactionEmailItineraryPDF
                            {
                                Ind = true,
                            }
                        }
                    };
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return req;
        }

        /// <summary>
        /// Returns null when the reply counts as handled and text when it does not.
        /// LastSabreCommand is updated first, on success as well.
        /// </summary>
        protected override string GetErrorText(DataContext context, EndTransactionRS reply)
        {
            LastSabreCommand = GetHostCommand(reply.ApplicationResults);

            if (reply.ApplicationResults != null)
            {
                if (reply.ApplicationResults.Error != null)
                {
                    // Any Error element makes the whole error text the result; a null from
                    // GetErrors becomes an empty string, so the result is still non-null.
                    var err = GetErrors(reply.ApplicationResults) ?? string.Empty;
                    if (_possibleAutoCommit)
                    {
                        // A possible auto-commit is expected to answer with this error, so it is
                        // treated as no error. The match is ordinal and so case-sensitive; Commit
                        // and CommitAsync apply the same test through IsAutoCommitItineraryError.
                        if (err.IndexOf("ITINERARY REQUIRED TO COMPLETE TRANSACTION", StringComparison.Ordinal) > -1) return null;
                    }

                    return err;
                }

                if (reply.ApplicationResults.Warning != null)
                {
                    // Flattens the message values of every SystemSpecificResults entry under every
                    // Warning into one array.
                    var warns = reply.ApplicationResults.Warning.SelectMany(e => e.SystemSpecificResults.SelectMany(r => r.Message.Select(m => m.Value))).ToArray();
                    // Warnings count as errors only when they match a break-processing entry, a
                    // repeat-without-error entry or a special command's AcceptError. For example,
                    // matching warnings "A" and "B" give "A\r\nB". Any other warning gives null.
                    if (warns.Any(w => BreakProcessingBuiltInResponses.Any(rw => w.IndexOf(rw, StringComparison.Ordinal) >= 0)) ||
                        warns.Any(w => BreakProcessingCustomResponses.Any(rw => w.IndexOf(rw, StringComparison.Ordinal) >= 0)))
                    {
                        // The first time it is set, WarningText is the array itself; after that
                        // the new warnings are appended to it.
                        WarningText = WarningText?.Concat(warns).ToArray() ?? warns;
                        return string.Join("\r\n", warns);
                    }

                    if (warns.Any(w => ToRepeatWithoutErrorBuiltInResponses.Any(rw => w.IndexOf(rw, StringComparison.Ordinal) >= 0))
                        || warns.Any(w => ToRepeatWithoutErrorCustomResponses.Any(rw => w.IndexOf(rw, StringComparison.Ordinal) >= 0)))
                    {
                        WarningText = WarningText?.Concat(warns).ToArray() ?? warns;
                        return string.Join("\r\n", warns);
                    }

                    // Only this list is checked for null here; the four lists above are used as
                    // they are.
                    if (SpecialCommandBuiltInResponses != null && warns.Any(w => SpecialCommandBuiltInResponses.Any(r => r.AcceptError(w))))
                    {
                        WarningText = WarningText?.Concat(warns).ToArray() ?? warns;
                        return string.Join("\r\n", warns);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Both ticket-field messages get special handling only when the cached booking for the
        /// current PNR has a ticketing entry with time limit "TAW/". In that case
        /// TicketFieldCommand is returned to handle the error, logged at Warning level. Every other
        /// case goes to the base analysis.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, EndTransactionRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (errorText != null && (errorText.IndexOf("TICKET/TIMELIMIT MUST PRECEDE TRAVEL DATE-UPDATE TICKET FIELD", StringComparison.Ordinal) >= 0 ||
                                      errorText.IndexOf("NEED 5-TBMXX AS FIRST LINE OF REMARKS\u0087", StringComparison.Ordinal) >= 0))
            {
                var book = SabreGdsSession.GetCachedBookResponse(context, SabreGdsSession.CurrentPNR);
                if (book != null && book.TravelItinerary?.ItineraryInfo?.Ticketing?.Any(x => x.TicketTimeLimit == "TAW/") == true)
                {
                    return AnalyzeErrorResult.CallSpecialCommand(errorText, AnalyzeErrorResultEnum.HandleError, LogLevelEnum.Warning, new TicketFieldCommand());
                }
            }

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Overrides the repeat limit for this function with 3.
        /// </summary>
        protected override int MaxRepeatCount => 3;

        private bool _usedReceivedFrom;
        /// <summary>
        /// When true, PrepareRequest sends Ind false; each public entry point sets it before
        /// calling.
        /// </summary>
        private bool _noCommit;
        /// <summary>
        /// Null means no notification; only CommitAndSendNotificationAsync sets a value.
        /// </summary>
        private SabreEmailNotificationTypeEnum? _emailNotification;

        /// <summary>
        /// Clears any pending email choice, so this path never asks for a notification. It returns
        /// true on a Success element or on the auto-commit itinerary error.
        /// </summary>
        public bool Commit(DataContext context, bool possibleAutoCommit)
        {
            _possibleAutoCommit = possibleAutoCommit;

            _emailNotification = null;
            var backendHints = context.BackendHints;
            try
            {
                // The hint is removed for this call only; the finally block restores the caller's
                // original flags even if Call throws.
                context.BackendHints &= ~BackendHintEnum.RouteCachedResponseByNotifierRq;
                _noCommit = false;
                var answer = Call(context, default);

                if (answer?.ApplicationResults?.Warning != null)
                {
                    var warns = answer.ApplicationResults.Warning.SelectMany(e => e.SystemSpecificResults.SelectMany(r => r.Message.Select(m => m.Value))).ToArray();
                    if (warns.Any(w => w.IndexOf("TTY REQ PEND", StringComparison.Ordinal) >= 0))
                    {
                        _logger.Warning("PNR: {Pnr}. Delay after 'TTY REQ PEND'", _session.CurrentPNR);
                        // Blocks the calling thread for 10,000 ms.
                        Thread.Sleep(10 * 1000);
                    }
                }

                if (IsAutoCommitItineraryError(answer)) return true;

                // Otherwise success means only that the reply carries a Success element; a null reply or
                // missing ApplicationResults gives false.
                return answer?.ApplicationResults?.Success != null;
            }
            finally
            {
                context.BackendHints = backendHints;
            }
        }

        /// <summary>
        /// Set only by Commit and CommitAsync and read by GetErrorText and
        /// IsAutoCommitItineraryError. SetReceiveFromAsync and CommitAndSendNotificationAsync leave
        /// it at the last value a commit gave it.
        /// </summary>
        private bool _possibleAutoCommit;

        /// <summary>
        /// Same sequence as Commit, but the wait honours cancellation; as in Commit, an auto-commit
        /// "ITINERARY REQUIRED" error is reported as true.
        /// </summary>
        public async Task<bool> CommitAsync(DataContext context, bool possibleAutoCommit, CancellationToken ct)
        {
            _possibleAutoCommit = possibleAutoCommit;

            _emailNotification = null;
            var backendHints = context.BackendHints;
            try
            {
                context.BackendHints &= ~BackendHintEnum.RouteCachedResponseByNotifierRq;
                _noCommit = false;
                var answer = await CallAsync(context, ct).ConfigureAwait(false);

                if (answer?.ApplicationResults?.Warning != null)
                {
                    var warns = answer.ApplicationResults.Warning.SelectMany(e => e.SystemSpecificResults.SelectMany(r => r.Message.Select(m => m.Value))).ToArray();
                    if (warns.Any(w => w.IndexOf("TTY REQ PEND", StringComparison.Ordinal) >= 0))
                    {
                        _logger.Warning("PNR: {Pnr}. Delay after 'TTY REQ PEND'", _session.CurrentPNR);
                        // A cancelled token ends the wait with an exception; the finally block
                        // still restores the hints.
                        await Task.Delay(10 * 1000, ct).ConfigureAwait(false);
                    }
                }

                if (IsAutoCommitItineraryError(answer)) return true;

                return answer?.ApplicationResults?.Success != null;
            }
            finally
            {
                context.BackendHints = backendHints;
            }
        }

        /// <summary>
        /// Mirrors GetErrorText: with a possible auto-commit the "ITINERARY REQUIRED" error counts
        /// as success even though no Success element is present.
        /// </summary>
        private bool IsAutoCommitItineraryError(EndTransactionRS answer)
        {
            // A null from GetErrors is treated as an empty string, so a reply with an Error
            // element but no text gives false.
            return _possibleAutoCommit && answer?.ApplicationResults?.Error != null &&
                (GetErrors(answer.ApplicationResults) ?? string.Empty).IndexOf("ITINERARY REQUIRED TO COMPLETE TRANSACTION", StringComparison.Ordinal) > -1;
        }

        /// <summary>
        /// Resets _usedReceivedFrom so this request carries ReceivedFrom, and sends Ind false so
        /// the transaction is not ended. Unlike the commit methods, it leaves BackendHints as the
        /// caller set them.
        /// </summary>
        public async Task<bool> SetReceiveFromAsync(DataContext context, CancellationToken ct)
        {
            _usedReceivedFrom = false;
            _noCommit = true;
            _emailNotification = null;

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            if (answer?.ApplicationResults?.Warning != null)
            {
                var warns = answer.ApplicationResults.Warning.SelectMany(e => e.SystemSpecificResults.SelectMany(r => r.Message.Select(m => m.Value))).ToArray();
                if (warns.Any(w => w.IndexOf("TTY REQ PEND", StringComparison.Ordinal) >= 0))
                {
                    _logger.Warning("PNR: {Pnr}. Delay after 'TTY REQ PEND'", _session.CurrentPNR);
                    await Task.Delay(10 * 1000, ct).ConfigureAwait(false);
                }
            }

            // Only a Success element counts here; no auto-commit error is accepted.
            return answer?.ApplicationResults?.Success != null;
        }

        /// <summary>
        /// Sets the chosen notification and ends the transaction. _possibleAutoCommit is not set
        /// here, so an earlier Commit call's value still applies in GetErrorText.
        /// </summary>
        public async Task<bool> CommitAndSendNotificationAsync(DataContext context, SabreEmailNotificationTypeEnum emailNotification, CancellationToken ct)
        {
            _emailNotification = emailNotification;

            var backendHints = context.BackendHints;
            try
            {
                // As in Commit, the hint is cleared only for this call and restored in finally.
                context.BackendHints &= ~BackendHintEnum.RouteCachedResponseByNotifierRq;
                _noCommit = false;
                var answer = await CallAsync(context, ct).ConfigureAwait(false);

                if (answer?.ApplicationResults?.Warning != null)
                {
                    var warns = answer.ApplicationResults.Warning.SelectMany(e => e.SystemSpecificResults.SelectMany(r => r.Message.Select(m => m.Value))).ToArray();
                    if (warns.Any(w => w.IndexOf("TTY REQ PEND", StringComparison.Ordinal) >= 0))
                    {
                        _logger.Warning("PNR: {Pnr}. Delay after 'TTY REQ PEND'", _session.CurrentPNR);
                        await Task.Delay(10 * 1000, ct).ConfigureAwait(false);
                    }
                }

                // Unlike CommitAsync, there is no auto-commit itinerary check, so only a Success
                // element gives true.
                return answer?.ApplicationResults?.Success != null;
            }
            finally
            {
                context.BackendHints = backendHints;
            }
        }
    }
}
