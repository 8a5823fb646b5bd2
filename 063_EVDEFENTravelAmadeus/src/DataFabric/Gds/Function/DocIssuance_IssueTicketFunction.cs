/*
 * Builds and sends DocIssuance_IssueTicket requests for plain issuance, infant issuance, issuance
 * by TST, ticket exchange and revalidation, and classifies the replies. Each public method first
 * sets the private fields that describe the request, then runs the base CallAsync.
 * CallServiceAsync reads those fields to pick option switches, selection references and passenger
 * type. GetErrorText extracts the reply's error, and AnalyzeError sorts it into outcomes and
 * raises the ManyPaxes and NeedErrorProcessing flags. The fields are shared per-call state, so
 * overlapping calls on one instance would mix their settings.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class DocIssuance_IssueTicketFunction : AmadeusFunctionBase<DocIssuance_IssueTicketReply>
    {
        /// <summary>
        /// When non-blank, sent as an "SP" compound option with this value; null or whitespace
        /// sends no such option.
        /// </summary>
        private string _issuingCarrier;

        /// <summary>
        /// PNR ticket element used only by revalidation. Its segment name decides the reference
        /// type: "FA" sends its reference number as "FAT" and "FHE" sends it as "FHT".
        /// </summary>
        private PNR_ReplyDataElementsMasterDataElementsIndiv _ticketElement;

        /// <summary>
        /// When non-empty, these take over selection and suppress both the "PT" passenger selection
        /// and the passenger-type association.
        /// </summary>
        private string[] _tstTattoos;

        private string[] _paxTattoos;

        private string[] _segTatoos;
        /// <summary>
        /// _exchange is checked before _revalidate, so an exchange wins if both are set; when both
        /// are false the "RT" switch is sent.
        /// </summary>
        private bool _exchange;
        private bool _revalidate;
        private string[] _cpnNums;
        private PaxTypeFlags _paxType = PaxTypeFlags.None;
        /// <summary>
        /// Read only when _exchange is set. Only ExchangeTicketForPaxAsync assigns it, and it sets
        /// _exchange at the same time, so the value always belongs to the current exchange call.
        /// </summary>
        private bool _inUsa;

        /// <summary>
        /// Flags combined into extra option switches; None adds no print switches.
        /// </summary>
        private PrintRequestEnum _printRequest;

        /// <summary>
        /// Reset to false at the start of each request and set by AnalyzeError when the error text
        /// matches one of the configured response lists, so it describes only the latest call.
        /// </summary>
        public bool NeedErrorProcessing { get; set; }

        /// <summary>
        /// Reset at the start of each request and set by AnalyzeError when the reply reports
        /// "EDIFACT MESSAGE SIZE EXCEEDED".
        /// </summary>
        public bool ManyPaxes { get; set; }

        public DocIssuance_IssueTicketFunction(AmadeusSession session) : base("DocIssuance_IssueTicket", GdsFunctionTypeEnum.WriteMultiple, session, GdsBookingPartEnum.TST)
        {
        }

        protected override Task<DocIssuance_IssueTicketReply> CallServiceAsync(DataContext context)
        {
            ManyPaxes = false;
            NeedErrorProcessing = false;
            var request = new DocIssuance_IssueTicket();
            var optionGroups = new List<DocIssuance_IssueTicketOptionGroup>();
            // Exactly one main switch is always added, so optionGroup is never empty when sent. An
            // exchange adds "ET" (plus "EXC" when _inUsa is set), otherwise revalidation adds
            // "ETR", and otherwise the switch is "RT".
            if (_exchange)
            {
                optionGroups.Add(new DocIssuance_IssueTicketOptionGroup
                {
                    switches = new StatusTypeI1
                    {
                        statusDetails = new StatusDetailsTypeI1
                        {
                            indicator = "ET"
                        }
                    }
                });
                if (_inUsa)
                {
                    optionGroups.Add(new DocIssuance_IssueTicketOptionGroup
                    {
                        switches = new StatusTypeI1
                        {
                            statusDetails = new StatusDetailsTypeI1
                            {
                                indicator = "EXC"
                            }
                        }
                    });
                }
            }
            else if (_revalidate)
            {
                optionGroups.Add(new DocIssuance_IssueTicketOptionGroup
                {
                    switches = new StatusTypeI1
                    {
                        statusDetails = new StatusDetailsTypeI1
                        {
                            indicator = "ETR"
                        }
                    }
                });
            }
            else
            {
                optionGroups.Add(new DocIssuance_IssueTicketOptionGroup
                {
                    switches = new StatusTypeI1
                    {
                        statusDetails = new StatusDetailsTypeI1
                        {
                            indicator = "RT"
                        }
                    }
                });
            }

            if (!string.IsNullOrWhiteSpace(_issuingCarrier))
            {
                request.otherCompoundOptions = new CodedAttributeType1[]
                {
                    new CodedAttributeType1 { attributeDetails = new CodedAttributeInformationType1 { attributeType = "SP", attributeDescription = _issuingCarrier } }
                };
            }

            // Non-exchange issuance with TST tattoos uses those tattoos alone as one selection of
            // "TS" references. Passenger, segment, coupon and ticket-element references are all
            // skipped.
            if (!_exchange && _tstTattoos != null && _tstTattoos.Length > 0)
            {
                request.selection = new ReferenceInfoType1[1];
                request.selection[0] = new ReferenceInfoType1 { referenceDetails = new ReferencingDetailsType_269946C[_tstTattoos.Length] };
                for (int i = 0; i < _tstTattoos.Length; i++)
                {
                    request.selection[0].referenceDetails[i] = new ReferencingDetailsType_269946C { type = "TS", value = _tstTattoos[i] };
                }
            }
            else
            {
                // "PT" passenger references are sent only when no TST tattoos are set, so an
                // exchange that has a pricing record selects by TST instead of by passenger.
                if (_paxTattoos != null && _paxTattoos.Length > 0 && (_tstTattoos == null || _tstTattoos.Length == 0))
                {
                    request.paxSelection = new ReferenceInformationType1[_paxTattoos.Length];
                    for (int i = 0; i < _paxTattoos.Length; i++)
                    {
                        request.paxSelection[i] = new ReferenceInformationType1 { passengerReference = new ReferencingDetailsType1 { type = "PT", value = _paxTattoos[i] } };
                    }
                }
                // For an exchange with TST tattoos the "TS" selection is filled here, which also
                // keeps the reference chain below from being used.
                if (_exchange && _tstTattoos != null && _tstTattoos.Length > 0)
                {
                    request.selection = new ReferenceInfoType1[1];
                    request.selection[0] = new ReferenceInfoType1 { referenceDetails = new ReferencingDetailsType_269946C[_tstTattoos.Length] };
                    for (int i = 0; i < _tstTattoos.Length; i++)
                    {
                        request.selection[0].referenceDetails[i] = new ReferencingDetailsType_269946C { type = "TS", value = _tstTattoos[i] };
                    }
                }
                // The reference chain is ordered ticket element first, then "ST" segment tattoos,
                // then "C" coupon numbers. For example, revalidating an "FA" element with
                // reference number 4, segments ["2"] and coupons ["1","2"] gives FAT 4, ST 2, C 1,
                // C 2.
                var refChain = new List<ReferencingDetailsType_269946C>();
                if (_ticketElement != null)
                {
                    if (_ticketElement.elementManagementData.segmentName == "FA")
                        refChain.Add(new ReferencingDetailsType_269946C { type = "FAT", value = _ticketElement.elementManagementData.reference.number });
                    else if (_ticketElement.elementManagementData.segmentName == "FHE")
                    {
                        refChain.Add(new ReferencingDetailsType_269946C { type = "FHT", value = _ticketElement.elementManagementData.reference.number });
                    }
                }
                if (_segTatoos != null && _segTatoos.Length > 0)
                {
                    for (int i = 0; i < _segTatoos.Length; i++)
                    {
                        refChain.Add(new ReferencingDetailsType_269946C { type = "ST", value = _segTatoos[i] });
                    }
                }
                if (_cpnNums != null && _cpnNums.Length > 0)
                {
                    for (int i = 0; i < _cpnNums.Length; i++)
                    {
                        refChain.Add(new ReferencingDetailsType_269946C { type = "C", value = _cpnNums[i] });
                    }
                }
                // The chain becomes the selection only when no selection was set earlier and the
                // chain holds at least one reference.
                if (request.selection == null && refChain.Any())
                {
                    request.selection = new ReferenceInfoType1[1];
                    request.selection[0] = new ReferenceInfoType1 { referenceDetails = refChain.ToArray() };
                }
            }

            // The passenger-type association applies only when there are no TST tattoos. Adult
            // sends "A", Infant sends "IN", and any other flag value adds nothing.
            if (_paxType != PaxTypeFlags.None && (_tstTattoos == null || _tstTattoos.Length == 0))
            {
                switch (_paxType)
                {
                    case PaxTypeFlags.Adult:
                        request.infantOrAdultAssociation = new TravellerInformationType1
                        {
                            paxDetails = new TravellerSurnameInformationType1 { type = "A" }
                        };
                        break;
                    case PaxTypeFlags.Infant:
                        request.infantOrAdultAssociation = new TravellerInformationType1
                        {
                            paxDetails = new TravellerSurnameInformationType1 { type = "IN" }
                        };
                        break;
                }
            }

            if (_printRequest != PrintRequestEnum.None)
            {
                // At most one switch is taken from each pair: Email outranks Boarding, and
                // Itinerary outranks Invoice. For example, Email|Boarding|Invoice adds "IEP" and
                // "INV".
                if (_printRequest.HasFlag(PrintRequestEnum.Email))
                {
                    optionGroups.Add(new DocIssuance_IssueTicketOptionGroup { switches = new StatusTypeI1 { statusDetails = new StatusDetailsTypeI1 { indicator = "IEP" } } });
                }
                else if (_printRequest.HasFlag(PrintRequestEnum.Boarding))
                {
                    optionGroups.Add(new DocIssuance_IssueTicketOptionGroup { switches = new StatusTypeI1 { statusDetails = new StatusDetailsTypeI1 { indicator = "IBP" } } });
                }

                if (_printRequest.HasFlag(PrintRequestEnum.Itinerary))
                {
                    optionGroups.Add(new DocIssuance_IssueTicketOptionGroup { switches = new StatusTypeI1 { statusDetails = new StatusDetailsTypeI1 { indicator = "INE" } } });
                }
                else if (_printRequest.HasFlag(PrintRequestEnum.Invoice))
                {
                    optionGroups.Add(new DocIssuance_IssueTicketOptionGroup { switches = new StatusTypeI1 { statusDetails = new StatusDetailsTypeI1 { indicator = "INV" } } });
                }

            }

            if (optionGroups.Count > 0)
            {
                request.optionGroup = optionGroups.ToArray();
            }

            if (ASession == null)
            {
                throw new ApplicationException("_session is not AmadeusSession");
            }

            var service = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            Session header;
            TransactionFlowLink header2;
            AMA_SecurityHostedUser header3;
            ASession.PrepareHeaders(context, out header, out header2, out header3);
            return service.DocIssuance_IssueTicketAsync(ASession.SessionSoapClient, request, header, header2, header3, GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, DocIssuance_IssueTicketReply reply)
        {
            // The statuses "O" and "DIS", or a missing status code, count as success (null). Other
            // statuses give the errorGroup code, with ":" and the free text appended when that
            // text is non-blank. Without an errorGroup, the bare status code becomes the error
            // text.
            if (reply?.processingStatus.statusCode != null)
            {
                if (reply.processingStatus.statusCode != "O" && reply.processingStatus.statusCode != "DIS")
                {
                    if (reply.errorGroup != null)
                    {
                        var text = reply.errorGroup.errorOrWarningCodeDetails.errorDetails.errorCode;
                        if (reply.errorGroup.errorWarningDescription != null && !string.IsNullOrWhiteSpace(reply.errorGroup.errorWarningDescription.freeText))
                            text += ":" + reply.errorGroup.errorWarningDescription.freeText;
                        return text;
                    }

                    return reply.processingStatus.statusCode;
                }
            }

            return null;
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, DocIssuance_IssueTicketReply reply, DataContext context, string errorShortMessage = null,
            string errorDescription = null)
        {
            // Checks run in a fixed order and the first match decides: size overflow, already
            // ticketed, special command, configured lists, then base handling. The two literal
            // checks are case-sensitive, while the configured lists are matched ignoring case.
            if (!string.IsNullOrWhiteSpace(errorText))
            {
                if (errorText.IndexOf("EDIFACT MESSAGE SIZE EXCEEDED", StringComparison.Ordinal) >= 0)
                {
                    // A message-size overflow raises ManyPaxes and ends in a NoRepeat result
                    // carrying the error text.
                    ManyPaxes = true;
                    return AnalyzeErrorResult.NoRepeat(errorText);
                }

                // An already-ticketed reply is turned into an Ok result rather than an error.
                if (errorText.IndexOf("ALL PASSENGERS/SEGMENTS ALREADY TICKETED", StringComparison.Ordinal) >= 0)
                    return AnalyzeErrorResult.Ok();

                // A non-null result from AnalyzeForSpecialCommand takes precedence over the
                // configured response lists.
                var analyzed = AnalyzeForSpecialCommand(errorText, context);
                if (analyzed != null)
                    return analyzed;

                // Any substring match against these settings lists sets NeedErrorProcessing and
                // returns NoRepeatInfo with the original text.
                if (AmadeusSettings.AmadeusResponsesWrongFOP.Any(s =>
                        errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0)
                    || AmadeusSettings.AmadeusResponsesNeedSecureFlightInfo.Any(s =>
                        errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0)
                    || AmadeusSettings.AmadeusResponsesNeedChangeIssuingCarrier.Any(s =>
                        errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0)
                    || AmadeusSettings.AmadeusResponsesInsufficientFundsOnCard.Any(s =>
                        errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0)
                    || AmadeusSettings.AmadeusResponsesNeedZeroCommission.Any(s => errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0)
                    || AmadeusSettings.ResponsesUpdatePricing.Any(s => errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0)
                    || AmadeusSettings.AmadeusResponsesReenterCommissions.Any(s => errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0)
                    || AmadeusSettings.AmadeusResponsesTryToRemoveCommission.Any(s => errorText.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    NeedErrorProcessing = true;
                    return AnalyzeErrorResult.NoRepeatInfo(errorText);
                }
            }

            // Blank text, and text matching none of the checks above, falls through to the base
            // analysis.
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Issues adult tickets for the given passenger and segment tattoos. Every other selection
        /// field is cleared, so settings left by an earlier call on this instance do not leak in.
        /// </summary>
        public async Task<bool> IssueTicketAsync(DataContext context, string[] paxTatoos, string[] segTatoos, string issuingCarrierCode, PrintRequestEnum printRequest, CancellationToken ct)
        {
            FunctionName = "DocIssuance_IssueTicket";
            _tstTattoos = null;
            _exchange = false;
            _revalidate = false;
            _ticketElement = null;
            _cpnNums = null;
            _paxTattoos = paxTatoos;
            _paxType = PaxTypeFlags.Adult;
            _segTatoos = segTatoos;
            _issuingCarrier = issuingCarrierCode;
            _printRequest = printRequest;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // True only when a reply arrived and the stored AnalyzedError result is Ok; a null
            // AnalyzedError counts as failure.
            return answer != null && AnalyzedError != null && AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.Ok;
        }

        /// <summary>
        /// Works like IssueTicketAsync, but sends the "IN" association for infant tickets and runs
        /// under its own FunctionName.
        /// </summary>
        public async Task<bool> IssueInfantTicketsAsync(DataContext context, string[] paxTattoos, string[] segTatoos, string issuingCarrierCode, PrintRequestEnum printRequest,
            CancellationToken ct)
        {
            FunctionName = "DocIssuance_IssueTicket(INF)";
            _exchange = false;
            _revalidate = false;
            _ticketElement = null;
            _cpnNums = null;
            _tstTattoos = null;
            _paxTattoos = paxTattoos;
            _paxType = PaxTypeFlags.Infant;
            _segTatoos = segTatoos;
            _issuingCarrier = issuingCarrierCode;
            _printRequest = printRequest;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null && AnalyzedError != null && AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.Ok;
        }

        /// <summary>
        /// Selects by TST tattoos only; with a non-empty array, no passenger, segment or type
        /// reference is sent. With null or empty tattoos, every reference field is cleared, so the
        /// request carries no selection at all.
        /// </summary>
        public async Task<bool> IssueTicketsByTstTattoosAsync(DataContext context, string[] tstTattoos, string issuingCarrierCode, PrintRequestEnum printRequest, PaxTypeFlags? paxType, CancellationToken ct)
        {
            FunctionName = "DocIssuance_IssueTicket";
            _tstTattoos = tstTattoos;
            _exchange = false;
            _revalidate = false;
            _ticketElement = null;
            _cpnNums = null;
            _paxTattoos = null;
            _paxType = PaxTypeFlags.None;
            _segTatoos = null;
            _issuingCarrier = issuingCarrierCode;
            _printRequest = printRequest;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null && AnalyzedError != null && AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.Ok;
        }

        /// <summary>
        /// Builds an exchange for one passenger's ticket. The pricing record's tattoo, when
        /// present, becomes the only TST tattoo and then replaces the passenger selection and type
        /// association.
        /// </summary>
        public async Task<bool> ExchangeTicketForPaxAsync(DataContext context, GdsTicket ticket, GdsFixedPQ pq, bool isInfantParent, bool inUsa, CancellationToken ct)
        {
            FunctionName = "DocIssuance_IssueTicket(Exchange)";
            _logger.Debug("");
            // A passenger counts as an infant if "INF" appears anywhere in the tattoo, ignoring
            // case, or if the pax type is "INF".
            var isInfant = ticket.PaxTatoo.IndexOf("INF", StringComparison.OrdinalIgnoreCase) >= 0 || ticket.PaxType == "INF";
            _tstTattoos = pq?.Tattoo != null ? new[] { pq.Tattoo } : null;
            _paxType = isInfant ? PaxTypeFlags.Infant : PaxTypeFlags.Adult;
            // When the tattoo contains "INF", its last three characters are cut off, so "3INF"
            // becomes "3"; otherwise the tattoo is sent unchanged.
            _paxTattoos = new[] { ticket.PaxTatoo.IndexOf("INF", StringComparison.OrdinalIgnoreCase) >= 0 ? ticket.PaxTatoo.Substring(0, ticket.PaxTatoo.Length - "INF".Length) : ticket.PaxTatoo };
            _segTatoos = null;
            _issuingCarrier = null;
            _exchange = true;
            _ticketElement = null;
            _cpnNums = null;
            _inUsa = inUsa;
            // No print switches are sent for an exchange.
            _printRequest = PrintRequestEnum.None;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null && AnalyzedError != null && AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.Ok;
        }

        /// <summary>
        /// Revalidates an issued ticket by sending "ETR" with the ticket element, segment and
        /// coupon references in one chain. No passenger or TST selection is sent.
        /// </summary>
        public async Task<bool> RevalidateTicketAsync(DataContext context, PNR_ReplyDataElementsMasterDataElementsIndiv ticketElement, string[] cpnNums, string[] segTatoos, CancellationToken ct)
        {
            FunctionName = "DocIssuance_IssueTicket(Revalidate)";
            _tstTattoos = null;
            _paxTattoos = null;
            _paxType = PaxTypeFlags.None;
            _cpnNums = cpnNums;
            _segTatoos = segTatoos;
            _issuingCarrier = null;
            _revalidate = true;
            _exchange = false;
            _ticketElement = ticketElement;
            _printRequest = PrintRequestEnum.None;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null && AnalyzedError != null && AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.Ok;
        }
    }
}
