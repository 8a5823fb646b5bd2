/*
 * Issues miscellaneous documents for optional services through the
 * DocIssuance_IssueMiscellaneousDocuments call. IssueEmdsAsync stores the services in a field and
 * then runs the base CallAsync. The request hook CallServiceAsync reads that field to build one
 * reference per service, and GetErrorText maps the reply status to an error text. Each call
 * overwrites the field, so overlapping calls on one instance would share it.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class DocIssuance_IssueMiscellaneousDocumentsFunction : AmadeusFunctionBase<DocIssuance_IssueMiscellaneousDocumentsReply>
    {
        /// <summary>
        /// Set only by IssueEmdsAsync just before each call; CallServiceAsync throws while it is
        /// still null.
        /// </summary>
        private GdsOptionalService[] _optionalServices;

        public DocIssuance_IssueMiscellaneousDocumentsFunction(AmadeusSession session) : base("DocIssuance_IssueMiscellaneousDocuments", GdsFunctionTypeEnum.WriteMultiple, session, GdsBookingPartEnum.TST)
        {
        }

        protected override Task<DocIssuance_IssueMiscellaneousDocumentsReply> CallServiceAsync(DataContext context)
        {
            if (_optionalServices == null)
                throw new NullReferenceException(nameof(_optionalServices));

            // Adds one "TMT" reference per service, in array order, using the service's Tattoo as
            // the value.
            var request = new DocIssuance_IssueMiscellaneousDocuments
            {
                selection = _optionalServices.Select(x => new DocIssuance_IssueMiscellaneousDocumentsReferenceDetails
                {
                    type = "TMT",
                    value = x.Tattoo,
                }).ToArray()
            };

            // The infant association "IN" is added only when every service's PaxIndex ends with
            // "INF"; a mix of adult and infant services gets none. An empty array also satisfies
            // All, so it would get the association with an empty selection.
            if (_optionalServices.All(x => x.PaxIndex.EndsWith("INF")))
                request.infantOrAdultAssociation = new DocIssuance_IssueMiscellaneousDocumentsInfantOrAdultAssociation
                {
                    paxDetails = new DocIssuance_IssueMiscellaneousDocumentsInfantOrAdultAssociationPaxDetails
                    {
                        type = "IN"
                    }
                };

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
            return service.DocIssuance_IssueMiscellaneousDocumentsAsync(ASession.SessionSoapClient, request, header, header2, header3, GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, DocIssuance_IssueMiscellaneousDocumentsReply reply)
        {
            // A status of "O", or no status code, means success (null). Any other status gives the
            // errorGroup error code, with ":" and the free text appended when that text is
            // non-blank; for example code "123" and text "X" give "123:X". Without an errorGroup,
            // the bare status code becomes the error text.
            if (reply?.processingStatus.statusCode != null)
            {
                if (reply.processingStatus.statusCode != "O")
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

        public async Task<bool> IssueEmdsAsync(DataContext context, GdsOptionalService[] optionalServices, CancellationToken ct)
        {
            _optionalServices = optionalServices;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // True when any reply arrived; the reply status is not checked here.
            return answer != null;
        }
    }
}
