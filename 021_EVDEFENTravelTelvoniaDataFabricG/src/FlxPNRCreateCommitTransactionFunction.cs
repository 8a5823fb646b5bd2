/*
 * Ends the current PNR transaction by sending a PNRCreateRQ that carries only an EndTransaction
 * element with fixed options. CommitTransactionAsync labels the function with the PCC and context,
 * calls through the inherited CallAsync, and reports success as a non-null reply.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public class FlxPNRCreateCommitTransactionFunction : FlxFunctionBase<PNRViewRS>
    {
        private readonly string _pnr;

        protected FlxTransaction32 _request;

        public FlxPNRCreateCommitTransactionFunction(TelvoniaSession session)
            : base("PNRCreateRQ", "PNRCreateRQ", "FlxPNRCreateService", GdsFunctionTypeEnum.UpdatePNR,
                session, bookChangedPart: GdsBookingPartEnum.CommonAll)
        {
            // The request holds only the version, transaction id and end-transaction options, so
            // it commits whatever the session already has pending.
            _request = new FlxTransaction32()
            {
                PNRCreateRQ = new PNRCreateRQ()
                {
                    Version = session.FlxVersion,
                    TransactionIdentifier = GetTransactionId(),
                    EndTransaction = new EndTransaction1
                    {IgnoreWarnings = EndTransactionIgnoreWarnings.Item0, TransactionType = EndTransactionTransactionType1.Item1}
                }
            };
        }

        protected override async Task<PNRViewRS> CallServiceAsync(DataContext context)
        {
            if (!(_session is TelvoniaSession session))
                throw new ApplicationException($"_session is not {nameof(TelvoniaSession)}");
            
            var binding = new FlxPNRCreateBinding() {Url = _credentials.BaseUrl};
            var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient,
                _request, GetMessageHeader(), GetLogItem(context), _credentials);
            return ftxTransResult.PNRViewRS;
        }

        public async Task<bool> CommitTransactionAsync(DataContext context, CancellationToken ct)
        {
            var contextInfo = FlxSessionContext == null ? null : ", CTX=" + FlxSessionContext; 
            // Produces, for example, "PNRCreateRQ (ET, PCC=X)", with ", CTX=Y" added when a
            // context exists.
            FunctionName = $"{FunctionName} (ET, PCC={_session?.CurrentPCC}{contextInfo})";

            var result = await CallAsync(context,ct);
            // A null reply gives false. No content of the reply is checked.
            return result is not null;
        }
    }
}
