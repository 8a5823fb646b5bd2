/*
 * Builds a PassengerDetailsRQ that adds one form-of-payment remark and sends it over the Sabre
 * SOAP binding of the current session. The remark is either free text or a payment card.
 * AddFopAsync and AddCardFopAsync store the payment data in fields, clearing the other kind, then
 * run the base CallAsync, which reaches CallServiceAsync. Success is a non-null reply, and error
 * text comes from the reply's ApplicationResults.
 */
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	public class PassengerDetailsFunction : SabreFunctionBase<webservices.sabre.PassengerDetailsRS>
	{
		public PassengerDetailsFunction(SabreSession session)
			: base("PassengerDetails", "PassengerDetailsRQ", GdsFunctionTypeEnum.PassengerDetails, session, GdsBookingPartEnum.accounting)
		{
		}

		protected override System.Threading.Tasks.Task<webservices.sabre.PassengerDetailsRS> CallServiceAsync(BrivoLio.DataContext context)
		{
			var rq = new PassengerDetailsRQ { version = "3.5.0" };

			PassengerDetailsSoapBinding pdBinding;

			// Free text takes precedence over a card. Text that is null, empty or only whitespace
			// counts as absent, so the card branch is tried next.
			if (!string.IsNullOrWhiteSpace(_plainFop))
			{
				rq.SpecialReqDetails = new PassengerDetailsRQSpecialReqDetails
				{
					AddRemarkRQ = new PassengerDetailsRQSpecialReqDetailsAddRemarkRQ
					{
						RemarkInfo = new PassengerDetailsRQSpecialReqDetailsAddRemarkRQRemarkInfo
						{
							FOP_Remark = new[]
							{
								new PassengerDetailsRQSpecialReqDetailsAddRemarkRQRemarkInfoFOP_Remark { Type = _plainFop }
							}
						}
					}
				};
			}
			else if (_card != null)
			{
				rq.SpecialReqDetails = new PassengerDetailsRQSpecialReqDetails
				{
					AddRemarkRQ = new PassengerDetailsRQSpecialReqDetailsAddRemarkRQ
					{
						RemarkInfo = new PassengerDetailsRQSpecialReqDetailsAddRemarkRQRemarkInfo
						{
							FOP_Remark = new[]
							{
								new PassengerDetailsRQSpecialReqDetailsAddRemarkRQRemarkInfoFOP_Remark
								{
									// The expiry is written as a four-digit year, a dash and a
									// two-digit month, so month 3 becomes "03". When no
									// authorization code is given, the approval is requested at
									// ticketing instead.
									CC_Info = new PassengerDetailsRQSpecialReqDetailsAddRemarkRQRemarkInfoFOP_RemarkCC_Info
									{
										PaymentCard = new PassengerDetailsRQSpecialReqDetailsAddRemarkRQRemarkInfoFOP_RemarkCC_InfoPaymentCard
										{
											Code = _card.GdsCardType,
											Number = _card.CardNumber,
											ExpireDate = $"{_card.ExpYear:0000}-{_card.ExpMonth:00}",
											ManualApprovalCode = _creditCardAuthCode,
											GenerateApprovalAtTicketing = string.IsNullOrWhiteSpace(_creditCardAuthCode)
										}
									}
								}
							}
						}
					}
				};
			}
			else
			{
				// This is reached when the text is blank and no card is set, for example when
				// AddFopAsync is called with an empty string.
				throw new System.ApplicationException("No data for PassengerDetails request.");
			}

			if (SabreGdsSession is SabreSession session)
			{
				// The binding is created per call, with its URL taken from the backend base URL.
				// The session's SOAP client and security header travel with the request.
				pdBinding = new PassengerDetailsSoapBinding { Url = SabreSession.Backend.BaseUrl };
				return pdBinding.PassengerDetailsRQAsync(session.SessionSoapClient, rq, GetMessageHeader(), session.GetSecurityHeader(), GetLogItem(context), null, System.Threading.CancellationToken.None);
			}
			else
			{
				throw new System.ApplicationException("_session is not SabreSession");
			}
		}

		/// <summary>
		/// Error text is built from the reply's ApplicationResults.
		/// </summary>
		protected override string GetErrorText(BrivoLio.DataContext context, webservices.sabre.PassengerDetailsRS reply) => GetErrors(reply.ApplicationResults);

		private string _plainFop;
		private VCard.CardBase _card;
		private string _creditCardAuthCode;
		private string _carrierCode;

		public async System.Threading.Tasks.Task<bool> AddFopAsync(BrivoLio.DataContext context, string plainFop, System.Threading.CancellationToken ct)
		{
			// The card fields are cleared so that CallServiceAsync builds the text remark.
			_card = null;
			_creditCardAuthCode = null;
			_plainFop = plainFop;
			return await CallAsync(context, ct).ConfigureAwait(false) != null;
		}

		public async System.Threading.Tasks.Task<bool> AddCardFopAsync(BrivoLio.DataContext context, CardBase card, string creditCardAuthCode, string issuingCarrier, System.Threading.CancellationToken ct)
		{
			// The text field is cleared so that the card branch is chosen, since free text would
			// otherwise take precedence.
			_plainFop = null;
			_card = card;
			_creditCardAuthCode = creditCardAuthCode;
			_carrierCode = issuingCarrier;
			return await CallAsync(context, ct).ConfigureAwait(false) != null;
		}
	}
}
