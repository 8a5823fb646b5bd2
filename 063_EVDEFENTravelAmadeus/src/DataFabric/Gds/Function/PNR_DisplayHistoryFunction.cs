/*
 * Builds and sends one PNR_DisplayHistory request for a record locator and an optional creation
 * date, in one of five selection shapes: queue, itinerary, split, FA/FH elements, or remark
 * elements. Each public method stores a label in FunctionName, rebuilds the shared _request
 * through a PrepareRequest* method, and then hands off to the base Call or CallAsync. The base
 * then reaches the CallServiceAsync override, which sends whatever _request currently holds.
 * Because _request is a single field that each prepare step replaces, the prepare step must run
 * before the call. One instance should therefore serve one call at a time. The GetErrorText and
 * AnalyzeError overrides turn the reply's general error group into text and decide which of those
 * errors are harmless, which are final, and which go to the base handling.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PNR_DisplayHistoryFunction : AmadeusFunctionBase<PNR_DisplayHistoryReply>
{
    /// <summary>
    /// Record locator placed into every request as the reservation control number.
    /// </summary>
    private readonly string pnr;
    /// <summary>
    /// Optional creation date; null leaves the request's date unset and its time unflagged.
    /// </summary>
    private readonly DateTime? creationDate;
    /// <summary>
    /// The request the next call will send; every PrepareRequest* method overwrites it.
    /// </summary>
    private PNR_DisplayHistory _request;

    public PNR_DisplayHistoryFunction(AmadeusSession session, string pnr, DateTime? creationDate)
        : base("PNR_DisplayHistory", GdsFunctionTypeEnum.BOOKING, session)
    {
        this.pnr = pnr;
        this.creationDate = creationDate;
    }

    /// <summary>
    /// Builds the parts every request variant shares: the reservation block and an empty
    /// redundant-element selection whose option each caller fills in afterwards.
    /// </summary>
    private void PrepareRequestBase()
    {
        // Worked example: a creation date whose time of day is 09:05 gives the date in yyyyMMdd
        // form, a time of "0905" that converts to the decimal 905, and timeSpecified true. A date
        // at exactly midnight gives time 0 with timeSpecified false, so the serializer leaves the
        // time out. A null date gives a null date string, time 0 and timeSpecified false.
        _request = new PNR_DisplayHistory
        {
            pnrInfo = new PNR_DisplayHistoryPnrInfo
            {
                reservation = new PNR_DisplayHistoryPnrInfoReservation
                {
                    controlNumber = pnr,
                    date = creationDate?.ToString("yyyyMMdd"),
                    time = creationDate == null ? 0 : Convert.ToDecimal(creationDate.Value.ToString("HHmm")),
                    timeSpecified = creationDate != null && creationDate.Value.TimeOfDay != TimeSpan.Zero
                }
            },
            redundantElements = new PNR_DisplayHistoryRedundantElements
            {
                selectionDetails = new PNR_DisplayHistoryRedundantElementsSelectionDetails()
            }
        };
    }

    /// <summary>
    /// Sends the prepared _request asynchronously, so a PrepareRequest* method must already have
    /// run. The endpoint is the backend base URL joined with its WSAP path. The session headers
    /// come from the session for this context, and the returned task is handed back without being
    /// awaited.
    /// </summary>
    protected override Task<PNR_DisplayHistoryReply> CallServiceAsync(DataContext context)
    {
        // ASession is null when the session passed in is not an AmadeusSession, so the method
        // stops here instead of sending without headers.
        if (ASession == null)
            throw new ApplicationException("_session is not AmadeusSession");

        var proxy = new AmadeusWebServicesBinding
        {
            Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
        };

        ASession.PrepareHeaders(context, out var sessionHeader, out var tflTypeHeader, out var amaSecurityHostedUser);

        return proxy.PNR_DisplayHistoryAsync(ASession.SessionSoapClient, _request, sessionHeader, tflTypeHeader, amaSecurityHostedUser,
            GetLogItem(context));
    }

    /// <summary>
    /// Returns null when the reply or its general error group is missing; otherwise it builds
    /// "code:text". For example, error code "123" with free text ["A", "B"] becomes "123:A\r\nB". A
    /// missing free text leaves just the code.
    /// </summary>
    protected override string GetErrorText(DataContext context, PNR_DisplayHistoryReply reply)
    {
        if (reply?.generalErrorGroup != null)
        {
            string errorText = reply.generalErrorGroup.errorNumber.errorDetails.errorCode;
            // The misspelled genrealErrorText property name comes from the service contract and
            // must be kept as written.
            if (reply.generalErrorGroup.genrealErrorText?.freeText != null)
            {
                errorText += ":" + string.Join("\r\n", reply.generalErrorGroup.genrealErrorText.freeText);
            }

            // errorText is null only when both the error code and the free text are null, so the
            // decode step runs whenever there is anything to decode.
            if (errorText != null)
                errorText = AmadeusDateHelper.DecodeApplicationErrorCode(errorText, reply.generalErrorGroup.genrealErrorText
                    ?.freeText);

            return errorText;
        }

        return null;
    }

    /// <summary>
    /// Checks the error text against three known messages, in this order, before falling back to
    /// the base analysis.
    /// </summary>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, PNR_DisplayHistoryReply reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
        // Matched without regard to case; a history with no matching elements counts as a
        // successful, empty result rather than an error.
        if (errorText?.IndexOf("No element found", StringComparison.OrdinalIgnoreCase) >= 0)
            return AnalyzeErrorResult.Ok();

        // These two messages are matched case-sensitively and end the call with a no-repeat
        // result, so the request is not retried.
        if (errorText?.IndexOf("RESTRICTED", StringComparison.Ordinal) >= 0 || errorText?.IndexOf("NO MATCH FOR RECORD LOCATOR", StringComparison.Ordinal) >=0)
            return AnalyzeErrorResult.NoRepeat(errorText, errorShortMessage);

        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    /// <summary>
    /// Synchronous queue-history call. Unlike the async variants, it leaves FunctionName as it
    /// stands: the constructor's name, or the label set by whichever async method ran last.
    /// </summary>
    public PNR_DisplayHistoryReply GetQueueHistory(DataContext context)
    {
        PrepareRequestQueueHistory();

        var reply = Call(context);
        return reply;
    }

    /// <summary>
    /// Requests the history of the FA and FH segment types, with redundant-element option "S" and
    /// one "SEL"/"0" predicate.
    /// </summary>
    private void PrepareRequestFaHistory()
    {
        // Starts from a fresh base request so that no predicate from an earlier call on this
        // instance is carried over.
        PrepareRequestBase();

        _request.redundantElements.selectionDetails.option = "S";
        _request.predicate = new[]
        {
            new PNR_DisplayHistoryPredicate
            {
                predicateDetails = new PNR_DisplayHistoryPredicatePredicateDetails
                {
                    selectionDetails = new PNR_DisplayHistoryPredicatePredicateDetailsSelectionDetails
                    {
                        option = "SEL",
                        optionInformation = "0"
                    }
                },
                predicateElementType = new[]
                {
                    new PNR_DisplayHistoryPredicatePredicateElementType{ segmentName = "FA" },
                    new PNR_DisplayHistoryPredicatePredicateElementType{ segmentName = "FH" }
                }
            }
        };
    }

    /// <summary>
    /// Same shape as the FA request, but it names the RM, RC, RX and RI segment types.
    /// </summary>
    private void PrepareRequestAllRemarksHistory()
    {
        PrepareRequestBase();

        _request.redundantElements.selectionDetails.option = "S";
        _request.predicate = new[]
        {
            new PNR_DisplayHistoryPredicate
            {
                predicateDetails = new PNR_DisplayHistoryPredicatePredicateDetails
                {
                    selectionDetails = new PNR_DisplayHistoryPredicatePredicateDetailsSelectionDetails
                    {
                        option = "SEL",
                        optionInformation = "0"
                    }
                },
                predicateElementType = new[]
                {
                    new PNR_DisplayHistoryPredicatePredicateElementType{ segmentName = "RM" },
                    new PNR_DisplayHistoryPredicatePredicateElementType{ segmentName = "RC" },
                    new PNR_DisplayHistoryPredicatePredicateElementType{ segmentName = "RX" },
                    new PNR_DisplayHistoryPredicatePredicateElementType{ segmentName = "RI" }
                }
            }
        };
    }

    /// <summary>
    /// Queue variant: a single "SEL"/"0" predicate with an extra "QUE"/"1" selection and no
    /// element-type list.
    /// </summary>
    private void PrepareRequestQueueHistory()
    {
        PrepareRequestBase();

        _request.redundantElements.selectionDetails.option = "S";
        _request.predicate = new[]
        {
            new PNR_DisplayHistoryPredicate
            {
                predicateDetails = new PNR_DisplayHistoryPredicatePredicateDetails
                {
                    selectionDetails = new PNR_DisplayHistoryPredicatePredicateDetailsSelectionDetails
                    {
                        option = "SEL",
                        optionInformation = "0"
                    },
                    otherSelectionDetails = new []
                    {
                        new PNR_DisplayHistoryPredicatePredicateDetailsOtherSelectionDetails
                        {
                            // The queue-history and split requests put "1" here, while the
                            // itinerary request puts "0".
                            option = "QUE",
                            optionInformation = "1"
                        }
                    }
                }
            }
        };
    }

    /// <summary>
    /// Itinerary variant with two predicates. The first is a "SEL"/"0" predicate restricted to AIR.
    /// The second is a "FIL"/"1" predicate carrying a "QUE"/"0" selection.
    /// </summary>
    private void PrepareRequestItineraryHistory()
    {
        PrepareRequestBase();

        _request.redundantElements.selectionDetails.option = "S";
        _request.predicate = new[]
        {
            new PNR_DisplayHistoryPredicate
            {
                predicateDetails = new PNR_DisplayHistoryPredicatePredicateDetails
                {
                    selectionDetails = new PNR_DisplayHistoryPredicatePredicateDetailsSelectionDetails
                    {
                        option = "SEL",
                        optionInformation = "0"
                    }
                },
                predicateElementType = new []
                {
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "AIR" }
                }
            },
            new PNR_DisplayHistoryPredicate
            {
                predicateDetails = new PNR_DisplayHistoryPredicatePredicateDetails
                {
                    selectionDetails = new PNR_DisplayHistoryPredicatePredicateDetailsSelectionDetails
                    {
                        option = "FIL",
                        optionInformation = "1"
                    },
                    otherSelectionDetails = new []
                    {
                        new PNR_DisplayHistoryPredicatePredicateDetailsOtherSelectionDetails
                        {
                            option = "QUE",
                            optionInformation = "0"
                        }
                    }
                }
            }
        };
    }

    /// <summary>
    /// Split variant. It is the only one that sets the redundant-element option to "F" instead of
    /// "S". It sends two "FIL"/"0" predicates: one carrying a "QUE"/"1" selection, and one listing
    /// a long set of segment types.
    /// </summary>
    private void PrepareRequestSplitHistory()
    {
        PrepareRequestBase();

        // Set after PrepareRequestBase, because the base build leaves this option empty.
        _request.redundantElements.selectionDetails.option = "F";
        _request.predicate = new[]
        {
            new PNR_DisplayHistoryPredicate
            {
                predicateDetails = new PNR_DisplayHistoryPredicatePredicateDetails
                {
                    selectionDetails = new PNR_DisplayHistoryPredicatePredicateDetailsSelectionDetails
                    {
                        option = "FIL",
                        optionInformation = "0"
                    },
                    otherSelectionDetails = new []
                    {
                        new PNR_DisplayHistoryPredicatePredicateDetailsOtherSelectionDetails
                        {
                            option = "QUE",
                            optionInformation = "1"
                        }
                    }
                }
            },
            new PNR_DisplayHistoryPredicate
            {
                predicateDetails = new PNR_DisplayHistoryPredicatePredicateDetails
                {
                    selectionDetails = new PNR_DisplayHistoryPredicatePredicateDetailsSelectionDetails
                    {
                        option = "FIL",
                        optionInformation = "0"
                    }
                },
                predicateElementType = new []
                {
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "AB" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "AI" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "AIR" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "AM" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "AP" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "AQ" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "ATX" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "CAR" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "CCR" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "CRU" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "ES" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FA" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FB" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FD" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FE" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FER" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FG" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FH" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FI" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FIN" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FK" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FM" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FN" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FO" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FP" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FS" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FT" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FV" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FY" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "FZ" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "GT" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "HHL" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "HTL" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "MCO" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "MIS" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "NM" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "OP" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "ZENBEVIA" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "RC" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "RI" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "RM" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "RQ" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "RX" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "SK" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "SSR" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "ST" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "SUR" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "TK" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "TRN" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "TTO" },
                    new PNR_DisplayHistoryPredicatePredicateElementType { segmentName = "TUR" }
                }
            }
        };
    }

    /// <summary>
    /// Each async entry point follows the same order: set a distinct FunctionName label, rebuild
    /// _request, then return the base CallAsync task without awaiting it.
    /// </summary>
    public Task<PNR_DisplayHistoryReply> GetQueueHistoryAsync(DataContext context, CancellationToken ct)
    {
        FunctionName = "PNR_DisplayHistory(queue)";
        PrepareRequestQueueHistory();
        return CallAsync(context, ct);
    }

    /// <summary>
    /// Labels the call as itinerary history, then builds the two-predicate AIR request before
    /// calling.
    /// </summary>
    public Task<PNR_DisplayHistoryReply> GetItineraryHistoryAsync(DataContext context, CancellationToken ct)
    {
        FunctionName = "PNR_DisplayHistory(itinerary)";
        PrepareRequestItineraryHistory();
        return CallAsync(context, ct);
    }

    /// <summary>
    /// Labels the call as split history, then builds the "F"-option request before calling.
    /// </summary>
    public Task<PNR_DisplayHistoryReply> GetSplitHistoryAsync(DataContext context, CancellationToken ct)
    {
        FunctionName = "PNR_DisplayHistory(split)";
        PrepareRequestSplitHistory();
        return CallAsync(context, ct);
    }

    /// <summary>
    /// Labels the call as FA history, then builds the FA/FH request before calling.
    /// </summary>
    public Task<PNR_DisplayHistoryReply> GetFaHistoryAsync(DataContext context, CancellationToken ct)
    {
        FunctionName = "PNR_DisplayHistory(FA)";
        PrepareRequestFaHistory();
        return CallAsync(context, ct);
    }

    /// <summary>
    /// Labels the call as remark history, then builds the RM/RC/RX/RI request before calling.
    /// </summary>
    public Task<PNR_DisplayHistoryReply> GetAllRemarksHistoryAsync(DataContext context, CancellationToken ct)
    {
        FunctionName = "PNR_DisplayHistory(remark)";
        PrepareRequestAllRemarksHistory();
        return CallAsync(context, ct);
    }
}
