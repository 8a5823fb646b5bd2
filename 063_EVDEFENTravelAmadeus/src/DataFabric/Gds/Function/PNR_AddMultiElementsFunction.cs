/*
 * Sends Amadeus PNR_AddMultiElements requests through an abstract base that builds and posts the
 * request, while subclasses choose its PNR actions and data elements. Each call runs
 * PrepareRequest first. It sets the actions, lets the subclass add elements through
 * OnBeforeRequest, then appends an RF element with the session user name when an action is in
 * ActionsWithRf. The request is then sent with the session headers, and the reply is stored,
 * cached on the session and passed to OnAfterRequest. Error text is taken from general and
 * per-element errors, and the error analysis flags a missing ticketing arrangement. Subclasses
 * write a zero commission element, commit, or commit and retrieve.
 */
using EVDEFEN.Travel.DataFabric.Gds;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using webservices.amadeus;
using System.Collections.Generic;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Абстрактный класс для вызова PNR_AddMultiElements
    /// </summary>
    public abstract class PNR_AddMultiElementsFunction : AmadeusFunctionBase<PNR_Reply6>
    {
        /// <summary>
        /// Set when PrepareHeaders gave no session header and the call returned null without
        /// reaching the service. It is reset at the start of every call.
        /// </summary>
        public bool NoSession { get; private set; }

        /// <summary>
        /// PNR action codes that make PrepareRequest append an RF element carrying
        /// AmadeusSession.UserName.
        /// </summary>
        private static readonly int[] ActionsWithRf = {10, 11, 12, 13, 14, 15, 16};

        protected PNR_AddMultiElementsFunction(string functionModeName, GdsFunctionTypeEnum functionType, AmadeusSession session, int[] pnrActions, GdsBookingPartEnum bookChangedPart)
            : base("PNR_AddMultiElements(" + functionModeName + ")", functionType, session, bookChangedPart)
        {
            // The undecorated name is kept so that the "(End session)" suffix is always built from
            // it and never added twice.
            _baseFunctionName = FunctionName;
            _pnrActions = pnrActions;
        }

        private PNR_Reply6 _reply;
        public PNR_Reply6 Reply => _reply;

        private readonly int[] _pnrActions;
        private readonly string _baseFunctionName;

        /// <summary>
        /// Synchronous twin of CallServiceAsync, with the same steps in the same order. The reply
        /// is stored before it is cached and handed to OnAfterRequest, so both of those see the
        /// current reply.
        /// </summary>
        protected override PNR_Reply6 CallService(DataContext context)
        {
            var request = PrepareRequest();

            if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");
            var binding = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            NoSession = false;
            ASession.PrepareHeaders(context, out var sessionHeader, out var tflTypeHeader, out var amaSecurityHostedUser);
            if (sessionHeader == null)
            {
                NoSession = true;
                return null;
            }

            // A session header whose transaction status is "End" renames the function for this
            // call, e.g. PNR_AddMultiElements(Commit)(End session).
            if (sessionHeader.TransactionStatusCode == "End") FunctionName = _baseFunctionName + "(End session)";


            _reply = binding.PNR_AddMultiElements_21_1(ASession.SessionSoapClient, request, sessionHeader, tflTypeHeader, amaSecurityHostedUser, GetLogItem(context));
            ASession.SetCachedBookResponse(context, ASession.PNRLock, Reply);
            OnAfterRequest(Reply);
            return Reply;
        }

        /// <summary>
        /// Builds the request before the session check, then returns null with NoSession set when
        /// there is no session header.
        /// </summary>
        protected override async Task<PNR_Reply6> CallServiceAsync(DataContext context)
        {
            var request = PrepareRequest();

            if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");
            var binding = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            NoSession = false;
            ASession.PrepareHeaders(context, out var sessionHeader, out var tflTypeHeader, out var amaSecurityHostedUser);
            if (sessionHeader == null)
            {
                NoSession = true;
                return null;
            }

            if (sessionHeader.TransactionStatusCode == "End") FunctionName = _baseFunctionName + "(End session)";


            _reply = await binding.PNR_AddMultiElements_21_1Async(ASession.SessionSoapClient, request, sessionHeader, tflTypeHeader, amaSecurityHostedUser, GetLogItem(context)).ConfigureAwait(false);
            ASession.SetCachedBookResponse(context, ASession.PNRLock, Reply);
            OnAfterRequest(Reply);
            return Reply;
        }

        /// <summary>
        /// With no configured actions the request carries the single action "0". OnBeforeRequest
        /// runs before the RF check, so the RF element is appended after any elements the subclass
        /// added.
        /// </summary>
        private PNR_AddMultiElements6 PrepareRequest()
        {
            var req = new PNR_AddMultiElements6
                    {
                        pnrActions = _pnrActions is { Length: > 0 } ? _pnrActions.Select(x => x.ToString()).ToArray() : new[] { "0" }    // Изменение PNR
                    };

            OnBeforeRequest(req);

            // Проверка необходимости вставить RF
            if (!string.IsNullOrWhiteSpace(AmadeusSession.UserName) && req.pnrActions.Select(int.Parse).Any(x => ActionsWithRf.Any(y=> y == x)))
            {
                // The element master is created only if the subclass left it empty. Existing
                // elements are kept and RF is concatenated at the end, so for example a zero
                // commission request sent with action 11 carries FM followed by RF.
                req.dataElementsMaster ??= new PNR_AddMultiElementsDataElementsMaster4()
                    {
                        marker1 = new DummySegmentTypeI13(),
                    };
                req.dataElementsMaster.dataElementsIndiv = (req.dataElementsMaster.dataElementsIndiv ?? Array.Empty<PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10>()).Concat(new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10[]
                {
                    new()
                    {
                        elementManagementData = new ElementManagementSegmentType13()
                        {
                            segmentName = "RF",
                        },
                        freetextData = new LongFreeTextType4()
                        {
                            freetextDetail = new FreeTextQualificationType6()
                            {
                                subjectQualifier = "3",
                                type = "P22",
                            },
                            longFreetext = AmadeusSession.UserName,
                        }
                    },
                }).ToArray();
                ASession.UseUserName = false;
            }
            return req;
        }

        /// <summary>
        /// Only general errors with category "EC" count, each written as code:text with the
        /// free-text lines joined by CRLF. For example, code 1234 with lines A and B gives
        /// "1234:A\r\nB". All entries are joined by CRLF, and null is returned when none are found.
        /// </summary>
        protected override string GetErrorText(DataContext context, PNR_Reply6 reply)
        {
            var list = new List<string>();
            if (reply?.generalErrorInfo is { Length: > 0 })
            {
                list.AddRange(reply.generalErrorInfo
                    .Where(e => e.errorOrWarningCodeDetails?.errorDetails?.errorCategory == "EC")
                    .Select(e => e.errorOrWarningCodeDetails.errorDetails.errorCode + ":" +
                                                string.Join("\r\n", e.errorWarningDescription?.freeText ?? Array.Empty<string>())));
            }

            // Elements with status "ERR" are reported; when their elementErrorInformation is
            // missing, the code part is left empty.
            if (reply?.dataElementsMaster is { dataElementsIndiv: not null })
                list.AddRange(reply.dataElementsMaster.dataElementsIndiv
                    .Where(e => e.elementManagementData != null && e.elementManagementData.status == "ERR")
                    .Select(e => e.elementErrorInformation?.errorOrWarningCodeDetails?.errorDetails?.errorCode + ":" +
                                 string.Join("\r\n", e.elementErrorInformation?.errorWarningDescription?.freeText ?? Array.Empty<string>())));

            return list.Count == 0 ? null : string.Join("\r\n", list);
        }

        /// <summary>
        /// NeedTkElement is cleared on every analysis and set only when the text contains "NEED
        /// TICKETING ARRANGEMENT", matched ordinally and case-sensitively. That case stops without
        /// a retry.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, PNR_Reply6 reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            NeedTkElement = false;
            if (errorText != null && errorText.IndexOf("NEED TICKETING ARRANGEMENT", StringComparison.Ordinal) >= 0)
            {
                NeedTkElement = true;
                return AnalyzeErrorResult.NoRepeat(errorText);
            }
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        public bool NeedTkElement { get; set; }

        /// <summary>
        /// Hook for subclasses to add data elements to the request before the RF element is
        /// appended.
        /// </summary>
        protected virtual void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
        }

        /// <summary>
        /// Hook that receives the reply after it has been stored and cached, and is not reached
        /// when there is no session header.
        /// </summary>
        protected virtual void OnAfterRequest(PNR_Reply6 reply)
        {
        }
    }

    /// <summary>
    /// Класс для вызова PNR_AddMultiElements - записать нулевое комиссионное поле
    /// </summary>
    public class PNR_AddMultiElements_AddZeroCommissionField
        : PNR_AddMultiElementsFunction
    {

        /// <summary>
        /// The single PNR action comes from the given end-of-action mode.
        /// </summary>
        public PNR_AddMultiElements_AddZeroCommissionField(AmadeusSession session, GdsActionEndEnum actionEnd)
            : base("ZeroCommission", GdsFunctionTypeEnum.CommonOrAgreement, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) },
                GdsBookingPartEnum.Order)
        {
        }

        /// <summary>
        /// Passenger tattoo and segment numbers for the next request. They are set by
        /// WriteZeroCommissionFieldAsync just before the call that reads them.
        /// </summary>
        private string _paxTattoo;
        private string[] _segments;

        /// <summary>
        /// Записать нулевое комиссионное поле
        /// </summary>
        /// <param name="req"></param>
        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            // Replaces any existing element master with one FM element at 0 percent. A passenger
            // tattoo adds a PT reference, and each segment adds an ST reference after it. For
            // example, tattoo "2" with segments "3" and "4" gives PT 2, ST 3, ST 4. With neither,
            // the element has no references.
            var el = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
                     {
                         elementManagementData = new ElementManagementSegmentType13
                                                 {
                                                     segmentName = "FM"
                                                 },
                         commission = new CommissionElementType2
                                      {
                                          commissionInfo = new CommissionInformationType4
                                                           {
                                                               percentage = 0,
                                                               percentageSpecified = true
                                                           }
                                      }
                     };
            if (string.IsNullOrWhiteSpace(_paxTattoo) && !(_segments?.Any() ?? false))
                el.referenceForDataElement = null;
            else
            {
                var refs = new List<ReferencingDetailsType23>();
                if (!string.IsNullOrWhiteSpace(_paxTattoo))
                {
                    refs.Add(new ReferencingDetailsType23
                             {
                                 qualifier = "PT",
                                 number = _paxTattoo
                             });
                }
                if (_segments?.Any() ?? false)
                {
                    foreach (var segment in _segments )
                    {
                        refs.Add(new ReferencingDetailsType23
                                 {
                                     qualifier = "ST",
                                     number = segment
                                 });
                    }
                }

                el.referenceForDataElement = refs.ToArray();
            }
            req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
                                     {
                                         marker1 = new DummySegmentTypeI13(),
                                         dataElementsIndiv = new[] { el }
                                     };
        }

        /// <summary>
        /// An error text that contains the "already exists" fare message counts as success, so an
        /// existing commission element is not treated as a failure. Other texts, including null, go
        /// to the base analysis, which also handles the ticketing arrangement check.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, PNR_Reply6 reply, DataContext context,
            string errorShortMessage = null, string errorDescription = null)
        {
            return errorText?.IndexOf("FARE ELEMENT ALREADY EXISTS FOR PASSENGER/SEGMEN", StringComparison.Ordinal) >= 0
                ? AnalyzeErrorResult.Ok()
                : base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Returns false whenever the reply is null, which also covers the case of no session
        /// header.
        /// </summary>
        public async Task<bool> WriteZeroCommissionFieldAsync(DataContext context, string paxTattoo, string[] segments, CancellationToken ct)
        {
            _paxTattoo = paxTattoo;
            _segments = segments;
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return reply != null;
        }
        /// <summary>
        /// Clears the references so that the FM element is sent with no references, and returns the
        /// raw reply.
        /// </summary>
        public async Task<PNR_Reply6> WriteZeroCommissionFieldAsync(DataContext context, CancellationToken ct)
        {
            _paxTattoo = null;
            _segments = null;
            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Saves the PNR with action 10, which is in ActionsWithRf, so an RF element is added whenever
    /// the session has a user name.
    /// </summary>
    public class PNR_AddMultiElements_Commit : PNR_AddMultiElementsFunction
    {
        public PNR_AddMultiElements_Commit(AmadeusSession session)
            : base("Commit", GdsFunctionTypeEnum.SaveBooking, session, new[] { 10 }, GdsBookingPartEnum.None)
        {
        }

        public bool Commit(DataContext context)
        {
            var reply = Call(context);
            return reply != null;
        }
        /// <summary>
        /// True only when a reply came back; the reply itself is still available through Reply.
        /// </summary>
        public async Task<bool> CommitAsync(DataContext context, CancellationToken ct)
        {
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return reply != null;
        }
    }

    /// <summary>
    /// Uses action 11, which is also in ActionsWithRf, and returns the reply so that the caller can
    /// read the saved PNR.
    /// </summary>
    public class PNR_AddMultiElements_CommitAndRetrieve : PNR_AddMultiElementsFunction
    {
        public PNR_AddMultiElements_CommitAndRetrieve(AmadeusSession session)
            : base("CommitAndRetrieve", GdsFunctionTypeEnum.SaveBooking, session, new[] { 11 }, GdsBookingPartEnum.None)
        {
        }

        public PNR_Reply6 CommitAndRetrieve(DataContext context)
        {
            var reply = Call(context);
            return reply;
        }
        /// <summary>
        /// Returns null when there is no session header, with NoSession set.
        /// </summary>
        public async Task<PNR_Reply6> CommitAndRetrieveAsync(DataContext context, CancellationToken ct)
        {
            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
