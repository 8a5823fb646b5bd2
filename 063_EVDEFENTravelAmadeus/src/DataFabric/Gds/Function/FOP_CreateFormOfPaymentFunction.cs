/*
 * Sends one form-of-payment creation request to the Amadeus web service for the session's booking.
 * The constructor captures one MEP tattoo and optional segment tattoos, and CallServiceAsync turns
 * them into a request with a single FOP group, tied to those segments when there are any, sent
 * with the session's headers. WriteFopAsync runs the call through the base class and reduces the
 * reply to a yes/no result. GetErrorText builds a message from the reply's transmission error.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class FOP_CreateFormOfPaymentFunction : AmadeusFunctionBase<FOP_CreateFormOfPaymentReply>
    {
        /// <summary>
        /// Tattoo sent as the FOP's master element reference, with reference type "MEP".
        /// </summary>
        private readonly string _mepTattoo;
        /// <summary>
        /// Segment tattoos the FOP is associated with; null or empty leaves the FOP unassociated.
        /// </summary>
        private readonly string[] _segTattoos;

        public FOP_CreateFormOfPaymentFunction(AmadeusSession session, string mepTattoo, string[] segTattoos)
            : base("FOP_CreateFormOfPayment", GdsFunctionTypeEnum.Write, session, GdsBookingPartEnum.Messages)
        {
            _mepTattoo = mepTattoo;
            _segTattoos = segTattoos;
        }

        protected override string? GetErrorText(DataContext context, FOP_CreateFormOfPaymentReply reply)
        {
            // Without a free-text description the result is just the error code, which may be
            // null; otherwise it is the code followed by a colon and the description.
            return reply?.transmissionError?.errorWarningDescription?.freeText == null ?
                reply?.transmissionError?.errorOrWarningCodeDetails?.errorDetails?.errorCode :
                $"{reply.transmissionError.errorOrWarningCodeDetails?.errorDetails?.errorCode}:" +
                    $"{String.Join("\r\n", new[] { reply!.transmissionError.errorWarningDescription?.freeText })}";
        }

        protected override Task<FOP_CreateFormOfPaymentReply> CallServiceAsync(DataContext context)
        {
            var fp = new FOP_CreateFormOfPaymentFopGroup()
            {
                fopReference = new(),
                mopDescription = new []
                {
                    new FOP_CreateFormOfPaymentFopGroupMopDescription()
                    {
                        // The request holds exactly one payment description, so its sequence
                        // number is fixed at "1".
                        fopSequenceNumber = new()
                        {
                            sequenceDetails = new ()
                            {
                                number = "1"
                            }
                        },
                        fopMasterElementReference = new[]
                        {
                            new ReferencingDetailsType_260461C()
                            {
                                type = "MEP",
                                value = this._mepTattoo
                            }
                        }
                    }
                }
            };

            FOP_CreateFormOfPayment parameters = new()
            {
                fopGroup = new[]
                {
                    fp
                }
            };

            // A null or empty array skips pnrElementAssociation entirely; otherwise each tattoo
            // becomes one "SEG" reference, in array order.
            if (_segTattoos != null && _segTattoos.Length > 0)
            {
                fp.pnrElementAssociation = this._segTattoos.Select(x =>
                    new ReferenceInfoType_190195S()
                    {
                        referenceDetails = new()
                        {
                            type = "SEG",
                            value = x
                        }
                    })
                    .ToArray();
            }

            // The endpoint and headers below come from AmadeusSession, so a session of any other
            // type is rejected before anything is sent.
            if (ASession is not AmadeusSession session) throw new ApplicationException("_session is not AmadeusSession");

            AmadeusWebServicesBinding _port = new()
            {
                Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}"
            };
            session.PrepareHeaders(context, out var h_Session, out var h_TransactionFlowLink, out var h_AMA_SecurityHostedUser);

            return _port.FOP_CreateFormOfPaymentAsync(session.SessionSoapClient, parameters, 
                h_Session, h_TransactionFlowLink, h_AMA_SecurityHostedUser, GetLogItem(context));
        }

        public async Task<bool> WriteFopAsync(DataContext context, CancellationToken ct)
        {
            FOP_CreateFormOfPaymentReply reply = await base.CallAsync(context, ct)
                .ConfigureAwait(false);

            // True whenever a reply object comes back; its content is not inspected here.
            return reply != null;
        }
        
    }
}
