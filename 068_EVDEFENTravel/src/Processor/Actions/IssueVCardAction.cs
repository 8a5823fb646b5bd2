/*
 * Issues a virtual card through a provider looked up by name, maps the provider's outcome to an
 * action state and records a history event. The full constructor captures every issuance input.
 * OnDoActionAsync passes those inputs to the provider's IssueCardAsync and stores the card in an
 * IssueVCardActionAnswer. When a provider was found, it is released in a finally block on every
 * path out of the method, including exceptions.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using VCard;
using Factory = VCard.Factory;

namespace EVDEFEN.Travel.Processor.Actions
{
	public class IssueVCardAction : ActionBase
	{
		#region Constructors
		public IssueVCardAction()
				: base(typeof(IssueVCardActionAnswer))
		{
		}

		public IssueVCardAction(string providerName, string reference, BackofficeIdentificator bookingId, string pnr,
														decimal amount, DateTime validFrom, DateTime validTo, bool multiuse, string accountId,
														Dictionary<string, object> paymentRegistartionParameters, GdsSession session)
				: base(typeof(IssueVCardActionAnswer))
		{
			ProviderName                  = providerName;
			Reference                     = reference;
			BookingId                     = bookingId;
			PNR                           = pnr;
			Amount                        = amount;
			ValidFrom                     = validFrom;
			ValidTo                       = validTo;
			MultiUse                      = multiuse;
			PaymentRegistartionParameters = paymentRegistartionParameters;
			AccountId                     = accountId;
			Session                       = session;
		}
		#endregion

		#region Implementation of ActionBase
		protected override string DefaultTitle => GlobalStrings.StepIssueVCard_Title;
		public override bool HasProperties => true;
		#endregion

		#region Properties
		public string ProviderName { get; private set; }
		public string Reference { get; private set; }
		public BackofficeIdentificator BookingId { get; private set; }
		public string PNR { get; private set; }
		public decimal Amount { get; private set; }
		public DateTime ValidFrom { get; private set; }
		public DateTime ValidTo { get; private set; }
		public bool MultiUse { get; private set; }
		public Dictionary<string, object> PaymentRegistartionParameters { get; private set; }
		/// <summary>
		/// Unlike the other inputs, AccountId has a public setter, so it can still be changed after
		/// construction.
		/// </summary>
		public string AccountId { get; set; }
		public GdsSession Session { get; }
		#endregion

		#region Methods
		public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
		{
			// The answer must be the type given to the base constructor; any other
			// ActionResultAnswer throws before a provider is looked up.
			if (!(result is IssueVCardActionAnswer resultData)) throw new ArgumentException("Result should be of type IssueVCardActionAnswer", nameof(result));
			var provider = Factory.Provider(ProviderName);
			try
			{
				// With no provider under ProviderName, the history event's text becomes the error
				// info and the state is Error. Nothing is released because provider is null.
				if (provider == null)
				{
					result.HistoryEvent = await HistoryItemIssueVCardActionNoProvider.RecordAsync(context, this, ct).ConfigureAwait(false);
					result.ErrorInfo    = result.HistoryEvent.ToString(context);
					return ActionStateEnum.Error;
				}
				// A null BookingId passes null as the booking id rather than failing.
				var cardIssuance = await provider.IssueCardAsync(context, Reference, BookingId?.Id, PNR, Amount,
																												 ValidFrom, ValidTo, MultiUse, AccountId,
																												 PaymentRegistartionParameters, ct).ConfigureAwait(false);
				// Success alone is not enough: a Success result with a null Card falls through to
				// the error branch below.
				if (cardIssuance.Result == CardIssuanceResultEnum.Success && cardIssuance.Card != null)
				{
					resultData.VCard = cardIssuance.Card;
					await HistoryItemIssueVCardActionOk.RecordAsync(context, this, cardIssuance.Card, ct)
																						 .ConfigureAwait(false);
					return ActionStateEnum.Done;
				}

				result.HistoryEvent = await HistoryItemIssueVCardActionError.RecordAsync(context, this, cardIssuance.ErrorInfo,
																																							 cardIssuance, ct)
																														 .ConfigureAwait(false);
				result.ErrorInfo = cardIssuance.ErrorInfo;
				// FailTemporary maps to StoppedTemporary. Every other outcome that reaches this
				// point maps to Error, including Success without a card.
				return cardIssuance.Result == CardIssuanceResultEnum.FailTemporary
										 ? ActionStateEnum.StoppedTemporary
										 : ActionStateEnum.Error;
			}
			finally
			{
				if (provider != null) await provider.ReleaseAsync(context).ConfigureAwait(false);
			}
		}
		#endregion
	}

	public class IssueVCardActionAnswer : ActionResultAnswer
	{
		#region Properties
		/// <summary>
		/// Set only on the path that returns Done.
		/// </summary>
		public VirtualCard VCard { get; set; }
		#endregion
	}
}
