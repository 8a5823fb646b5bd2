/*
 * Fetches the image of one EMD document by its number. FlxGetEmdImageAsync stores the number in
 * _emdNumber and calls the base CallAsync. CallServiceAsync then builds a fresh request from that
 * field, sends it to the ticket-image service and returns the EMDImageRS part.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public class FlxEmdImageFunction : FlxFunctionBase<EMDImageRS>
	{
		/// <summary>
		/// Set before each call and cleared once a response is received.
		/// </summary>
		private string _emdNumber;

		public override bool IsDncSafe => true;

		public FlxEmdImageFunction(TelvoniaSession session) : base("EMDImageRQ", "TicketImageRQ",
			"FlxTicketImageService", GdsFunctionTypeEnum.Booking, session, GdsBookingPartEnum.AllBookingParts)
		{
		}

		protected override async Task<EMDImageRS> CallServiceAsync(DataContext context)
		{
			FlxTransaction10 request = new FlxTransaction10()
			{
				EMDImageRQ = new EMDImageRQ()
				{
					Version = session.FlxVersion,
					TransactionIdentifier = GetTransactionId(),
                    Items = new object[]
                    {
						new EMDImageRQDocumentNumber() { Value = this._emdNumber }
                    }
				}
			};
			if (_session is not TelvoniaSession accSession)
				throw new ApplicationException("_session is not EltatraSession");
			var binding = new FlxEMDImageBinding() { Url = _credentials.BaseUrl };
			var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient,
				request, GetMessageHeader(), GetLogItem(context), _credentials);
			// Cleared after the service answers; if the transaction call throws, this line is not
			// reached and the number stays set.
			_emdNumber = null;
			return ftxTransResult.EMDImageRS;
		}

		public async Task<EMDImageRS> FlxGetEmdImageAsync(DataContext context, string ticketNumber, CancellationToken ct)
		{
			_emdNumber = ticketNumber;

			// The log label records the current PCC and the requested document number.
			FunctionName += $" (PCC={_session?.CurrentPCC}, EMD={ticketNumber})";

			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer;
		}
	}
}
