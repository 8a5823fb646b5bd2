/*
 * Changes the booking class of PNR segments with a PNRChangeRQ. The constructor builds the
 * request, and ChangeClassOfServiceAsync adds one ChangeAir entry per segment whose class actually
 * changes before calling through the inherited CallAsync. The reply is a PNR view.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public class FlxPNRChangeClassOfServiceFunction : FlxFunctionBase<PNRViewRS>
    {
        protected FlxTransaction30 _request;

        public FlxPNRChangeClassOfServiceFunction(TelvoniaSession session, string pnr) : base("PNRChangeRQ",
            "PNRChangeRQ", "FlxPNRChangeService", GdsFunctionTypeEnum.UpdatePNR,
            session: session)
        {
            // EndTransaction and RecordLocator are filled in only when the session has no FLX
            // context. With a context both are left null and the PNR is not named in the request.
            _request = new FlxTransaction30()
            {
                PNRChangeRQ = new PNRChangeRQ()
                {
                    Version = session.FlxVersion,
                    TransactionIdentifier = GetTransactionId(),
                    EndTransaction = FlxSessionContext is not null ? null : new EndTransaction
                    {
                        TransactionType = EndTransactionTransactionType.Item1
                    },
                    RecordLocator = FlxSessionContext is not null ? null : new PNRChangeRQRecordLocator
                    {
                        Value = pnr
                    }
                }
            };
        }

        protected override async Task<PNRViewRS> CallServiceAsync(DataContext context)
        {
            if (!(_session is TelvoniaSession session))
                throw new ApplicationException($"_session is not {nameof(TelvoniaSession)}");

            var binding = new FlxPNRChangeBinding() {Url = _credentials.BaseUrl};
            var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient,
                _request, GetMessageHeader(), GetLogItem(context), _credentials);
            return ftxTransResult.PNRViewRS;
        }

        public async Task<PNRViewRS> ChangeClassOfServiceAsync(DataContext context, GdsSegmentRebookList segments, CancellationToken ct)
        {
            var contextInfo = FlxSessionContext == null ? null : ", CTX=" + FlxSessionContext; 
            // The null contextInfo concatenates as empty, giving "PNRChangeRQ (RBD)" or
            // "PNRChangeRQ (RBD, CTX=Y)". Each call appends again.
            FunctionName = FunctionName + " (RBD" + contextInfo + ")";

            // Segments whose new class equals the old one are skipped, and each change refers to
            // the segment by its old tattoo. If no class differs, ChangeAir is an empty array and
            // the request is still sent.
            _request.PNRChangeRQ.ChangeAir = segments
                .Where(s => s.BookingClassNew != s.BookingClassOld)
                .Select(s => new PNRChangeRQChangeAir()
                {
                    SegmentIDRef = new[] { new PNRChangeRQChangeAirSegmentIDRef() { Value = s.TattooOld } },
                    Item = s.BookingClassNew, ItemElementName = ItemChoiceType20.Class
                })
                .ToArray();

            var answer = await CallAsync(context, ct).NoCtx();
            return answer;
        }
    }
}
