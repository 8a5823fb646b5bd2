/*
 * Sends a single PNR create request that attaches one ZENBEVIA element, made of a carrier code and
 * free text, to a record. The constructor fixes the locator and transaction fields, and
 * CreateZenbeviaAsync fills in the element and sends it through the base CallAsync.
 * CallServiceAsync posts the prepared _request to the create service and returns the PNRViewRS
 * part.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    /// <summary>
    /// Builds one PNR create request that adds an ZENBEVIA element to an existing record and ends the
    /// transaction in the same call.
    /// </summary>
    public class FlxCreateZenbeviaFunction : FlxFunctionBase<PNRViewRS>
    {
        protected FlxTransaction32 _request;

        public FlxCreateZenbeviaFunction(TelvoniaSession session, string pnr) : base("PNRCreateRQ", "PNRCreateRQ",
            "FlxPNRCreateService", GdsFunctionTypeEnum.Booking, session, GdsBookingPartEnum.AllBookingParts)
        {
            _request = new FlxTransaction32() 
            {
                PNRCreateRQ = new PNRCreateRQ() 
                {
                    Version = session.FlxVersion,
                    TransactionIdentifier = GetTransactionId(),
                    OtherPNRElements = new OtherPNRElements(),
                    EndTransaction = new EndTransaction1()
                    {
                        IgnoreWarnings = EndTransactionIgnoreWarnings.false_,
                        TransactionType = EndTransactionTransactionType1.EndTransaction
                    },
                    RecordLocator = new RecordLocator8()
                    {
                        Value = pnr
                    },
                }
            };
        }

        protected override async Task<PNRViewRS> CallServiceAsync(DataContext context)
        {
            // A session that is not a TelvoniaSession throws before the binding is created.
            if (_session is not TelvoniaSession accSession)
                throw new ApplicationException("_session is not TelvoniaSession");
            // The binding targets the base URL from the credentials, and the same credentials are
            // passed to the transaction call.
            var binding = new FlxPNRCreateBinding() { Url = _credentials.BaseUrl };
            var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient,
                this._request, GetMessageHeader(), GetLogItem(context), _credentials);
            return ftxTransResult.PNRViewRS;
        }

        public async Task<bool> CreateZenbeviaAsync(DataContext context, string carrierCode, string remarkText, CancellationToken ct)
        {
            // Replaces any earlier ZENBEVIA array, so a second call on the same instance sends only the
            // latest carrier and text.
            _request.PNRCreateRQ.OtherPNRElements.OtherServiceInformation = new OtherServiceInformation2[]
            {
                new OtherServiceInformation2()
                {
                    AirlineCode = carrierCode,
                    Text = remarkText
                }
            };
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // Returns true only when the create call returned a non-null view of the record.
            return answer != null;
        }

    }
}
