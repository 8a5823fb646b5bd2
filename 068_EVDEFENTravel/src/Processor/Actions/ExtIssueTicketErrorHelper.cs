/*
 * Turns a ticket-issuing error code into text for display. Most codes map to localized strings
 * from the shared resource class, and some return fixed English text. Any value without a case
 * falls back to the enum's own ToString, which gives the member name, or the bare number for an
 * undefined value.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Actions
{
	public static class ExtIssueTicketErrorHelper
	{
		public static string ToHumanString(this ExtIssueTicketError value)
		{
			switch (value)
			{
				case ExtIssueTicketError.NoError:
					return GlobalStrings.ExtIssueTicketError_NoError;
				case ExtIssueTicketError.OtherIssuingCarrierRequired:
					return GlobalStrings.ExtIssueTicketError_OtherIssuingCarrierRequired;
				case ExtIssueTicketError.SecureFlightInfoRequired:
					return GlobalStrings.ExtIssueTicketError_SecureFlightInfoRequired;
				case ExtIssueTicketError.WrongFOP:
					return GlobalStrings.ExtIssueTicketError_WrongFOP;
				case ExtIssueTicketError.InsufficientFundsOnCard:
					return GlobalStrings.ExtIssueTicketError_InsufficientFundsOnCard;
				case ExtIssueTicketError.ThresholdExceeded:
					return GlobalStrings.ExtIssueTicketError_ThresholdExceeded;
				// Not localized, unlike the resource-backed cases around it.
				case ExtIssueTicketError.NeedToUpdatePricing:
					return "Need to update expired pricing";
				case ExtIssueTicketError.UnspecifiedError:
					return GlobalStrings.ExtIssueTicketError_UnspecifiedError;
				case ExtIssueTicketError.ZeroCommissionRequired:
					return "Need to enter zero commission";
				case ExtIssueTicketError.PartiallyCompleted:
					return "Partially completed";
				case ExtIssueTicketError.RestartProcessing:
					return "Restart all tickets issuing";
				case ExtIssueTicketError.IssueByPaxType:
					return "Issue tickets for each PAX type separately";
				case ExtIssueTicketError.TryCreditCardAuthCode:
					return "Try to recreate FOP with Auth Code";
				case ExtIssueTicketError.PricingError:
					return "Evaluating error";
				case ExtIssueTicketError.ItineraryProblem:
					return "Itinerary problem";
				// An undefined value such as (ExtIssueTicketError)99 yields "99" here rather than
				// throwing.
				default:
					return value.ToString();
			}
		}
	}
}
