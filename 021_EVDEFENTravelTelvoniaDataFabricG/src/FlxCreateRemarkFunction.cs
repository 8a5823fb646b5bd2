/*
 * Adds one or more general remarks to a booking through a single PNR create request. The
 * constructor prepares the request, and a CreateGeneralRemarkAsync overload fills in the remark
 * elements and sends them through the base CallAsync. CallServiceAsync is the override that posts
 * the prepared _request over the session's SOAP client. Every call on an instance shares the same
 * request object, so each call replaces the remarks set before it.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public class FlxCreateRemarkFunction : FlxFunctionBase<PNRViewRS>
    {
        protected FlxTransaction32 _request;

        public override bool IsDncSafe => true;

        public FlxCreateRemarkFunction(TelvoniaSession session, string pnr) : base("PNRCreateRQ", "PNRCreateRQ",
            "FlxPNRCreateService", GdsFunctionTypeEnum.Booking, session, GdsBookingPartEnum.AllBookingParts)
        {
            _request = new FlxTransaction32()
            {
                PNRCreateRQ = new PNRCreateRQ()
                {
                    Version = session.FlxVersion,
                    TransactionIdentifier = GetTransactionId(),
                    OtherPNRElements = new OtherPNRElements(),
                    EndTransaction = FlxSessionContext == null ? new EndTransaction1()
                    {
                        IgnoreWarnings = EndTransactionIgnoreWarnings.false_,
                        TransactionType = EndTransactionTransactionType1.EndTransaction
                    } : null,
                    RecordLocator = FlxSessionContext != null ? null : new RecordLocator8()
                    {
                        Value = pnr
                    },
                }
            };
        }

        protected override async Task<PNRViewRS> CallServiceAsync(DataContext context)
        {
            // Only a TelvoniaSession is accepted; any other session type throws before anything is
            // sent.
            if (_session is not TelvoniaSession accSession)
                throw new ApplicationException("_session is not TelvoniaSession");
            var binding = new FlxPNRCreateBinding() { Url = _credentials.BaseUrl };
            var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient,
                this._request, GetMessageHeader(), GetLogItem(context), _credentials);
            // Only the PNRViewRS part of the transaction result goes back to the caller.
            return ftxTransResult.PNRViewRS;
        }

        public async Task<bool> CreateGeneralRemarkAsync(DataContext context, string remark, CancellationToken ct)
        {
            _request.PNRCreateRQ.OtherPNRElements.GeneralRemark = new GeneralRemark1[]
            {
                new GeneralRemark1()
                {
                    Text = remark
                }
            };

            FunctionName += " (Remark)";

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // Success means only that a non-null response came back; its content is not inspected
            // here.
            return answer != null;
        }

        public async Task<bool> CreateGeneralRemarkAsync(DataContext context, string[] remarks, CancellationToken ct)
        {
            // Each string becomes one remark, in order, so two strings give a two-element
            // GeneralRemark array sent in one request.
            _request.PNRCreateRQ.OtherPNRElements.GeneralRemark = remarks.Select(rt => new GeneralRemark1()
            {
                Text = rt
            })
            .ToArray();

            var contextInfo = FlxSessionContext == null ? null : $", CTX={FlxSessionContext}";
            // The log label records the remark count and, when a session context exists, that
            // context.
            FunctionName += $" (Remark(s), N={remarks?.Length}{contextInfo})";

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null;
        }

    }
}
