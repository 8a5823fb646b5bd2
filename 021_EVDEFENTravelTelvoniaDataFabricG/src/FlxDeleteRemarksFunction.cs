/*
 * Removes general remark elements, addressed by their element numbers, from a booking through a
 * PNR delete request. The constructor creates a request with one delete entry of type GR. Both
 * public methods write the element numbers into that entry and then send it through the base
 * CallAsync. CallServiceAsync posts the shared _request to the delete service and returns the
 * PNRViewRS part. Because the numbers in the entry are replaced on each call, only the latest ones
 * are sent.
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
    public class FlxDeleteRemarksFunction : FlxFunctionBase<PNRViewRS>
    {
        protected FlxTransaction33 _request;

        public FlxDeleteRemarksFunction(TelvoniaSession session, string pnr) : base("PNRDeleteRQ", "PNRDeleteRQ",
            "FlxPNRDeleteService", GdsFunctionTypeEnum.DeleteBookingPart, session, GdsBookingPartEnum.AllBookingParts)
        {
            _request = new FlxTransaction33()
            {
                PNRDeleteRQ = new PNRDeleteRQ()
                {
                    Version = session.FlxVersion,
                    TransactionIdentifier = GetTransactionId(),
                    DeleteOtherElements = new DeleteOtherElements[]
                    {
                        new DeleteOtherElements()
                        {
                            // Both delete methods write into index 0 of this one-entry array, so
                            // this entry must stay first.
                            Type = "GR",
                        }
                    },
                    RecordLocator = FlxSessionContext != null ? null : new RecordLocator9()
                    {
                        Value = pnr
                    },
                    EndTransaction = FlxSessionContext != null ? null : new EndTransaction2()
                    {
                        TransactionType = EndTransactionTransactionType2.EndTransaction
                    }
                }
            };
        }

        protected override async Task<PNRViewRS> CallServiceAsync(DataContext context)
        {
            if (_session is not TelvoniaSession accSession)
                throw new ApplicationException("_session is not TelvoniaSession");
            var binding = new FlxPNRDeleteBinding() { Url = _credentials.BaseUrl };
            var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient,
                this._request, GetMessageHeader(), GetLogItem(context), _credentials);
            return ftxTransResult.PNRViewRS;
        }

        public async Task<bool> DeleteGeneralRemarkAsync(DataContext context, string remark, CancellationToken ct)
        {
            // The string is sent as the only element number of the GR entry, replacing any numbers
            // set earlier.
            _request.PNRDeleteRQ.DeleteOtherElements[0].ElementNumber = new ElementNumber8[]
            {
                new ElementNumber8()
                {
                    Value = remark
                }
            };
            
            var contextInfo = FlxSessionContext == null ? null : $", CTX={FlxSessionContext}";
            FunctionName += $" (Remark{contextInfo})";

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null;
        }

        public async Task<bool> DeleteGeneralRemarksAsync(DataContext context, string[] remarks, CancellationToken ct)
        {
            // Each string becomes one element number, in order, so three strings ask for three
            // elements in one request.
            _request.PNRDeleteRQ.DeleteOtherElements[0].ElementNumber = remarks.Select(rt => new ElementNumber8()
            {
                Value = rt
            })
            .ToArray();

            // Only the count is logged here, with no session-context label.
            FunctionName += $" (Remark(s), N={remarks?.Length})";

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null;
        }

    }
}
