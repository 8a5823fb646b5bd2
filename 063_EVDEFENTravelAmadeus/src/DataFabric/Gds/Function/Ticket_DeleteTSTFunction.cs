using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using webservices.amadeus;
using ticket_deleteTST = webservices.amadeus.Ticket_DeleteTST;
using Ticket_DeleteTSTReply = webservices.amadeus.Ticket_DeleteTSTReply;
using codedattributetype18 = webservices.amadeus.CodedAttributeType18;
using codedattributeinformationtype20 = webservices.amadeus.CodedAttributeInformationType20;
using ticket_deleteTSTPsaList = webservices.amadeus.Ticket_DeleteTSTPsaList;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Represents the function for booking AmadeusAirOrderWebService.
    /// Ticket_DeleteTST service deletes a specific or all of TST (Ticket Selection Table) of a PNR in the Amadeus system.
    /// </summary>
    public class Ticket_DeleteTSTFunction : AmadeusFunctionBase<Ticket_DeleteTSTReply>
    {
        /// <summary>
        /// Set by BuildRequestDeleteAllTsts or BuildRequestDeleteTsts before each call.
        /// </summary>
        private ticket_deleteTST _request;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ticket_DeleteTSTFunction"/> class.
        /// </summary>
        /// <param name="session">Session providing the communication with Gds.</param>
        public Ticket_DeleteTSTFunction(AmadeusSession session) : base("Ticket_DeleteTST", GdsFunctionTypeEnum.Book, session, GdsBookingPartEnum.TST)
        {
        }

        /// <inheritdoc />
        protected override Task<Ticket_DeleteTSTReply> CallServiceAsync(DataContext context)
        {
            if (ASession is AmadeusSession session)
            {
                var service = new AmadeusWebServicesBinding() { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };

                session.PrepareHeaders(context, out var smp, out TransactionFlowLink? tfl, out var security);
                return service.Ticket_DeleteTSTAsync(
                    session.SessionSoapClient,
                    _request,
                    smp,
                    tfl,
                    security,
                    base.GetLogItem(context));
            }
            else
                throw new ApplicationException("_session is not AmadeusSession");
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, Ticket_DeleteTSTReply reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // "NEED TST" is returned when no TST exists, so it is treated as success and deleting
            // is idempotent. The match is exact and case-sensitive.
            if (errorText != null && errorText.Equals("NEED TST", StringComparison.Ordinal))
            {
                return AnalyzeErrorResult.Ok();
            }
            else
                return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        protected override string? GetErrorText(DataContext context, Ticket_DeleteTSTReply reply)
        {
            return reply?.applicationError?.errorText?.errorFreeText;
        }

        /// <summary>
        /// Delete all TSTs of all participants in on PNR.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <returns>True if TSTs were deleted.</returns>
        [Obsolete("Synchronous method will be removed")]
        public bool DeleteAllTSTs(DataContext context)
        {
            BuildRequestDeleteAllTsts();
            base.Call(context);
            // Success is judged only by the analyzed error, not by the reply contents; a null
            // analysis counts as failure.
            return AnalyzedError != null && AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.Ok;
        }

        private void BuildRequestDeleteAllTsts()
        {
            // Mode "ALL" removes every TST of the record and needs no reference list.
            _request = new ticket_deleteTST()
            {
                deleteMode = new codedattributetype18()
                {
                    attributeDetails = new codedattributeinformationtype20()
                    {
                        attributeType = "ALL"
                    }
                }
            };
        }

        /// <summary>
        /// Delete selected TSTs of all participants in on PNR.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="tstTattoos">Collection of tattoos of TSTs to delete.</param>
        /// <returns>True if selected TSTs were deleted.</returns>
        [Obsolete("Synchronous method will be removed")]
        public bool DeleteTSTs(DataContext context, IEnumerable<string> tstTattoos)
        {
            BuildRequestDeleteTsts(tstTattoos);
            base.Call(context);
            return AnalyzedError != null && AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.Ok;
        }

        private void BuildRequestDeleteTsts(IEnumerable<string> tstTattoos)
        {
            // Mode "SEL" deletes only the listed tattoos. An empty collection sends an empty
            // reference list.
            _request = new ticket_deleteTST()
            {
                deleteMode = new codedattributetype18()
                {
                    attributeDetails = new codedattributeinformationtype20()
                    {
                        attributeType = "SEL"
                    }
                },
                psaList = tstTattoos.Select(tstTattoo => new ticket_deleteTSTPsaList()
                {
                    itemReference = new webservices.amadeus.ItemReferencesAndVersionsType20()
                    {
                        referenceType = "TST",
                        uniqueReference = tstTattoo
                    }
                }).ToArray()
            };
        }

        /// <summary>
        /// Delete all TSTs of all participants in on PNR.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>True if TSTs were deleted.</returns>
        public async Task<bool> DeleteAllTSTsAsync(DataContext context, CancellationToken ct)
        {
            BuildRequestDeleteAllTsts();
            await base.CallAsync(context, ct).ConfigureAwait(false);
            return AnalyzedError != null && AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.Ok;
        }

        /// <summary>
        /// Delete selected TSTs of all participants in on PNR.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="tstTattoos">Collection of tattoos of TSTs to delete.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>True if selected TSTs were deleted.</returns>
        public async Task<bool> DeleteTSTsAsync(DataContext context, IEnumerable<string> tstTattoos, CancellationToken ct)
        {
            BuildRequestDeleteTsts(tstTattoos);
            await base.CallAsync(context, ct).ConfigureAwait(false);
            return AnalyzedError != null && AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.Ok;
        }
    }
}
