/*
 * Asks Sabre's QueueCountLLSRQ service for the queues of one office (PCC) and how many PNRs each
 * holds, and returns them as GdsQueueInfoCounter entries. GetCountsAsync stores the requested PCC
 * in _pcc and then runs the base class's CallAsync, which drives the overridden CallServiceAsync,
 * GetErrorText and AnalyzeError. ProcessAnswer then turns the reply into counters and reads _pcc
 * again. Because _pcc is instance state shared by both steps, one instance serves one count
 * request at a time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

/// <summary>
/// Get a list of all queues in office and count of PNR on it, uses QueueCountLL
/// </summary>
public class QueueCountFunction : SabreFunctionBase<QueueCountRS>
{
    /// <summary>
    /// Set by GetCountsAsync before each call; it is read both when the request is built and when
    /// counters are labelled, and may be null.
    /// </summary>
    private string _pcc;

    /// <inheritdoc />
    public QueueCountFunction(SabreSession session)
        : base("QueueCountLLSRQ", "QueueCountLLSRQ", GdsFunctionTypeEnum.CommonRQ, session, GdsBookingPartEnum.All)
    {
    }

    /// <inheritdoc />
    protected override string GetErrorText(
        DataContext context,
        [MaybeNull]
        QueueCountRS reply)
    {
        // A missing reply is reported as an error rather than being passed on as an empty result.
        if (reply == null)
            return "No answer.";

        // Only a non-empty Error array counts as failure; warnings or a null Error fall through to
        // the null (success) result below.
        if (reply.ApplicationResults.Error != null && reply.ApplicationResults.Error.Length > 0)
        {
            // Flattens every system-specific result of every error into one line each, joined by
            // CRLF. A result with Message entries contributes their values, also CRLF-joined; one
            // without Message contributes its ShortText. For example, two errors with one result
            // each, the first carrying messages "A" and "B" and the second only ShortText "C",
            // give "A\r\nB\r\nC".
            var text = string.Join(
                "\r\n",
                reply.ApplicationResults.Error.SelectMany(
                    e => e.SystemSpecificResults.Select(
                        r => r.Message != null
                            ? string.Join("\r\n", r.Message.Select(m => m.Value))
                            : r.ShortText)));

            return text;
        }

        return null;
    }

    /// <inheritdoc />
    protected override AnalyzeErrorResult AnalyzeError(string errorText, QueueCountRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
        // Ordinal, case-sensitive match on the host text that this office's queues are busy.
        if (errorText != null
            && errorText.IndexOf("QNFM NOW IN PROGRESS", StringComparison.Ordinal) >= 0)
        {
            // The busy state is treated as temporary: the call is repeated after 30 seconds
            // instead of failing.
            return
                AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(30), "QNFM NOW IN PROGRESS");
        }

        // Every other error keeps the base class's handling.
        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    /// <inheritdoc />
    protected override Task<QueueCountRS> CallServiceAsync(DataContext context)
    {
        // Only the PCC is sent, so the answer covers all queues of that office; a null _pcc leaves
        // the office unset in the request.
        var request =
            new QueueCountRQ
            {
                QueueInfo =
                    new QueueCountRQQueueInfo
                    {
                        QueueIdentifier = new QueueCountRQQueueInfoQueueIdentifier
                        {
                            PseudoCityCode = _pcc
                        }
                    },
                ReturnHostCommand = true,
                ReturnHostCommandSpecified = true,
                TimeStamp = DateTime.UtcNow,
                TimeStampSpecified = true
            };

        // Checked after the request is built but before any network work is done.
        if (SabreGdsSession is null)
            throw new ApplicationException("_session is not SabreSession");

        // The endpoint comes from the shared backend configuration, and a new SOAP binding is
        // created for each call.
        var soapClient
            = new QueueCountSoapBinding
            {
                Url = SabreSession.Backend.BaseUrl
            };

        // The session's SOAP client, message header and security header tie this request to the
        // open Sabre session; the returned task is handed back without being awaited here.
        var result = soapClient.QueueCountRQAsync(
            SabreGdsSession.SessionSoapClient,
            request,
            GetMessageHeader(),
            SabreGdsSession.GetSecurityHeader(),
            GetLogItem(context));

        return result;
    }

    /// <summary>
    /// Get queue counts
    /// </summary>
    /// <param name="context">Database context</param>
    /// <param name="pcc">Don't check currently active PCC, get from specified PCC</param>
    /// <param name="ct">Cancellation token</param>
    [SuppressMessage("Maintainability", "ecs1000:Use 'ConfigureAwait(false)'", Justification = "CancellationToken doesn't need SynchronizationContext")]
    public async Task<GdsQueueInfoCounter[]> GetCountsAsync(DataContext context, string pcc, CancellationToken ct)
    {
        // Must be set before CallAsync, because CallServiceAsync and ProcessAnswer both read it.
        _pcc = pcc;
        var answer = await CallAsync(context, ct).ConfigureAwait(false);

        // A failed call that gives a null answer still reaches ProcessAnswer, which then returns
        // an empty array.
        return ProcessAnswer(answer);
    }

    private GdsQueueInfoCounter[] ProcessAnswer(QueueCountRS answer)
    {
        // Any missing level of the reply yields an empty array instead of null.
        if (answer?.QueueInfo?.QueueIdentifier == null)
            return Array.Empty<GdsQueueInfoCounter>();

        var result = answer.QueueInfo.QueueIdentifier.Select(
                x =>
                {
                    // Entries whose Number or Count is not an integer are dropped silently. For
                    // example, Number "12" with Count "7" becomes queue 12 with 7 PNRs, while
                    // Number "12" with Count "" yields null and is filtered out below.
                    if (int.TryParse(x.Number, out var number) && int.TryParse(x.Count, out var count))
                    {
                        // The office falls back to the session's current PCC when no PCC was
                        // requested; the fourth argument is always null here.
                        return new GdsQueueInfoCounter(
                            GdsEnum.Sabre,
                            _pcc ?? SabreGdsSession.CurrentPCC,
                            number,
                            null,
                            count);
                    }

                    return null;
                })
            .Where(x => x != null).ToArray();

        return result;
    }
}
