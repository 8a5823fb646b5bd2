/*
 * Holds the shared base for NDC OrderChangeRQ calls. The constructor builds the request skeleton:
 * version, transaction ID, sender agency with PCC and IATA, and the order ID. Derived classes fill
 * the query items or payments, then call CallAsync. CallServiceAsync posts the request over SOAP.
 * A gateway time-out found in an undeserializable reply sets a flag, and AnalyzeError reads that
 * flag to choose between retrying and marking the order for a check. Static helpers build card
 * payments and the 3-D Secure augmentation point, linked through one shared object key.
 */
using EVDEFEN.Travel.DataFabric;
using SoapWebServices.Telvonia.Ndc;
using SimpleSOAPClient.Exceptions;

using BrivoLio;
using BelbeRix.Web;
using EVDEFEN.Mail;
using EVDEFEN.Travel.DataFabric.Gds;

using VCard;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public abstract class NdcOrderChangeRQFunction : NdcFunctionBase<OrderViewRS>
	{
		/// <summary>
		/// Shared key that links the card in FillCardPayment to PaymentCardRefKey in
		/// FillCardAuthAugmentationPoint. If the two values differ, the secure payment data no
		/// longer points at the card.
		/// </summary>
		protected const string paymentObjectKey = "PMNT001";

		protected readonly FlxTransaction4 _request;

		/// <summary>
		/// Set only in CallServiceAsync, when a SOAP reply that failed to deserialize contains
		/// "Gateway Time-out". It is never reset here, so it stays true for any later retries on
		/// this instance.
		/// </summary>
		protected bool InGdsTimeoutWorkAround { get; set; } = false;

		/// <summary>
		/// Becomes true when an "Invalid or Expired Offer" error follows a gateway time-out.
		/// Callers can read it to learn that the order's state after this call is uncertain.
		/// </summary>
		public bool NeedToCheck { get; protected set; } = false;

		public NdcOrderChangeRQFunction(TelvoniaSession session, GdsBooking book)
			: base("OrderChangeRQ", "OrderChangeRQ", "FlxOrderChangeService", GdsFunctionTypeEnum.OrderCancel, session)
		{
			// The check runs before any request object is built, so in global dry-run mode no
			// instance of a modifying function can exist.
			if (session.IsGlobalDryRun)
				throw new InvalidOperationException($"It shouldn't be here. " +
					$"Attempt to execute NDC order/ticket modifying function {this.GetType().Name} when GdsDryRunTelvoniaNDC1F or GdsDryRunTelvonia option is TRUE " +
					$"for PCC={session.CurrentPCC} of Carrier={this._credentials.CarrierCode}");

			// Both properties take the same NDC order ID from the booking.
			this.Pnr = book.NdcOrderId;
			this.OrderId = book.NdcOrderId;

			// Holds only the common header and the order ID; each derived class adds its own query
			// content before sending.
			this._request = new FlxTransaction4
			{
				OrderChangeRQ = new OrderChangeRQ
				{
					Version = session.NdcVersion,
					TransactionIdentifier = this.GetTransactionId(),
					Document = new Document8(),
					Party = new Party8
					{
						Sender = new MsgPartiesTypeSender8
						{
							Item = new TravelAgencySender7
							{
								PseudoCity = new AgencyCoreRepTypePseudoCity7 { Value = session.CurrentPCC },
								AgencyID = new AgencyID8 { Value = this._credentials.IATA }
							}
						}
					},
					Query = new OrderChangeRQQuery
					{
						OrderID = new OrderChangeRQQueryOrderID { Value = this.OrderId },
					}
				}
			};
		}

		protected String Pnr { get; private set; }

		protected String OrderId { get; private set; }

		/// <summary>
		/// Sends the request as it stands at call time, including every change made to it by the
		/// derived class. It returns the OrderViewRS part of the transaction result.
		/// </summary>
		protected override async Task<OrderViewRS> CallServiceAsync(DataContext context)
		{
			if (this.session == null) throw new System.Exception("session is not TelvoniaSession");

			var appName = Utils.GetAppName();

			var binding = new FlxOrderChangeBinding { Url = this._credentials.BaseUrl };

			try
			{
				var ftxTransResult = await binding.FlxTransactionAsync(this.RealGdsSession.SessionSoapClient, this._request, this.GetMessageHeader(), this.GetLogItem(context), this._credentials, CancellationToken.None);
				return ftxTransResult.OrderViewRS;
			}
			catch (SoapEnvelopeDeserializationException gdsTimeOutException)
			{
				// Only a deserialization failure whose raw XML mentions a gateway time-out sets
				// the flag. Every such exception is rethrown either way, so the caller still sees
				// the failure.
				if (gdsTimeOutException.XmlValue != null && gdsTimeOutException.XmlValue.Contains("Gateway Time-out", StringComparison.InvariantCultureIgnoreCase))
					this.InGdsTimeoutWorkAround = true;

				throw;
			}
		}

		/// <summary>
		/// Applies the time-out rules before falling back to the base analysis. Example: with the
		/// flag set, "currently being Updated ... please Retry again" is retried after
		/// LargeRepeatInterval. With the flag clear, the same text goes to base.AnalyzeError.
		/// </summary>
		protected override AnalyzeErrorResult AnalyzeError(String errorText, OrderViewRS reply, DataContext context, String errorShortMessage = null, String errorDescription = null)
		{
			if (errorText != null && errorText.Contains("currently being Updated", StringComparison.InvariantCultureIgnoreCase) && errorText.Contains("please Retry again", StringComparison.InvariantCultureIgnoreCase))
				if (this.InGdsTimeoutWorkAround)
					return AnalyzeErrorResult.Repeat("Currently being Updated - please Retry again", LargeRepeatInterval);

			// "Invalid or Expired Offer" is never retried, whether or not a time-out came first;
			// the flag only decides whether NeedToCheck is raised.
			if (errorText != null && errorText.Contains("Invalid or Expired Offer", StringComparison.InvariantCultureIgnoreCase))
			{
				if (this.InGdsTimeoutWorkAround)
					this.NeedToCheck = true;

				return AnalyzeErrorResult.NoRepeat(errorText);
			}

			return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}

		/// <summary>
		/// Builds a one-element credit card (CC) payment array tagged with the shared object key
		/// and the given order item IDs. A null value produces an empty price element rather than a
		/// null Amount.
		/// </summary>
		protected static OrderChangeRQQueryPayment[] FillCardPayment(MoneyValue value, String[] pqTattoos, CardBase card)
		{
			return new OrderChangeRQQueryPayment[]
			{
				new OrderChangeRQQueryPayment
				{
					Type = "CC",
					Method = new OrderPaymentFormTypeMethod8
					{
						Item = new PaymentCard8
						{
							ObjectKey = NdcOrderChangeRQFunction.paymentObjectKey,
							CardCode = card.CardType.DefaultCode(),
							CardNumber = new PaymentCardTypeCardNumber8 { Value = card.CardNumber },
							SeriesCode = new PaymentCardTypeSeriesCode8 { Value = card.CVV },
							CardHolderName = new PaymentCardTypeCardHolderName8 { Value = card.CardHolder },
							CardHolderBillingAddress = card.GetBillingAddress() == null ? null :
								new PaymentCardTypeCardHolderBillingAddress8
								{
									Street = new String[]{ card.GetBillingAddress()?.Street },
									CityName = card.GetBillingAddress()?.CityName,
									StateProv = card.GetBillingAddress()?.StateProv,
									PostalCode = card.GetBillingAddress()?.PostalCode,
									CountryCode = new CountryCode8 { Value = card.GetBillingAddress()?.CountryCode },
								},

							EffectiveExpireDate = new PaymentCardTypeEffectiveExpireDate8
							{
								Expiration = $"{card.ExpMonth:D2}{(card.ExpYear % 100):D2}"
							}
						},
					},

					Amount = value == null ? new SimpleCurrencyPriceType8() {} : new SimpleCurrencyPriceType8()
					{
						Code = value.Currency,
						Value = value.Amount.GetValueOrDefault()
					},

					OrderItemID = pqTattoos,
				}

			};
		}

		/// <summary>
		/// Builds the secure payment augmentation point for the card referenced by the shared
		/// object key, with a processing amount of 0.00.
		/// </summary>
		protected static AugPointSecurePaymentRootType8 FillCardAuthAugmentationPoint(Auth3DData data3D, CardBase card)
		{
			// вырванный Aug Point из контекста XML Request

			return new AugPointSecurePaymentRootType8
			{
				SecurePayment = new SecurePayment[] { new SecurePayment
				{
					PaymentProcessingDetails = new PaymentProcessingDetailsType1[] { new PaymentProcessingDetailsType1
					{
						Amount = new AmountType1()
						{
							Value = 0.00m
						},

						PaymentCardRefKey = NdcOrderChangeRQFunction.paymentObjectKey,

						TypeCode = "CC",

						PaymentMethod = new PaymentMethodType21
						{
							PaymentCard = new PaymentCard3Type1
							{
								SecurePaymentVersion2 = data3D == null ? new SecurePaymentVersion2Type1
									{
										PaymentTrxChannelCode = PaymentTrxChannelCodeType.MOTO,
										PaymentTrxChannelCodeSpecified = true,
									} :
									new SecurePaymentVersion2Type1
									{
										AuthenticationMerchantName = data3D.AuthenticationMerchantName,
										AuthenticationValue = data3D.AuthenticationValue,
										AuthenticationTokenValue =  data3D.AuthenticationTokenValue,

										CardNumberCollectionCode = CardNumberCollectionCodeType.PaymentCardDetailsProvidedInSecurePaymentStructure,
										CardNumberCollectionCodeSpecified = true,

										DirectoryServerTrxID = data3D.DirectoryServerTrxID,
										ElectronicCommerceInd = card.CardType == CardTypeEnum.VISA ? "vbv" :  card.CardType == CardTypeEnum.MASTERCARD ? "spa" : null,

										PayerAuthenticationExemptionCode = PayerAuthenticationExemptionCodeType.NoExemptionRecognized,
										PayerAuthenticationExemptionCodeSpecified = true,

										PayerAuthenticationFailureToCompleteCode = PayerAuthenticationFailureToCompleteCodeType.SuccessfullyAuthenticated,
										PayerAuthenticationFailureToCompleteCodeSpecified = true,

										PaymentTrxChannelCode = PaymentTrxChannelCodeType.ECI7,
										PaymentTrxChannelCodeSpecified = true,

										ProgramProtocolText = "2.2.0",
										TrxStatusReasonText = "17",
										TrxStatusText = new String[]{ "Y" },
									},
							},
						},

					}, },
				}, },
			};
		}
	}
}
