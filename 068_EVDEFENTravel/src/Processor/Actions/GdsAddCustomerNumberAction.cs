/*
 * Writes a customer account number into a GDS booking through the session, using the configured
 * end mode. A blank number or a failed write records a matching history event, marks the work item
 * with an error and returns Fatal. A successful write records a result event and returns Success.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using EVDEFEN.Security;
using EVDEFEN.Messaging;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.I18n;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions
{
	public class GdsAddCustomerNumberAction : GdsActionWithEndBase
	{
		/// <summary>
		/// The parameterless form leaves the number unset and the end mode at None, so running it
		/// unchanged takes the no-number path.
		/// </summary>
		public GdsAddCustomerNumberAction() : base(typeof(ActionResultAnswer), GdsActionEndEnum.None, GlobalStrings.GdsAddCustomerNumberAction_DisplayName)
		{
		}

	    public GdsAddCustomerNumberAction(string customerAccountNumber, GdsActionEndEnum actionEnd) : base(typeof(ActionResultAnswer), actionEnd, GlobalStrings.GdsAddCustomerNumberAction_DisplayName)
		{
			CustomerNumber = customerAccountNumber;
		}

	    public string CustomerNumber { get; set; }

		public override bool HasProperties => true;

		/// <summary>
		/// Tickets and EMDs are not overridden here, so they get the NotSupported default.
		/// </summary>
		protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			var item = resultData.WorkItem;
			if (!string.IsNullOrWhiteSpace(CustomerNumber))
			{
                var writeResult = await session.WriteCustomerNumberAsync(context, book, CustomerNumber, ActionEnd, ct).ConfigureAwait(false);
				if (writeResult.OK)
				{
					await HistoryItemAddCustomerNumberResult.RecordAsync(context, session, this, ct).ConfigureAwait(false);
					return ActionStateEnum.Success;
				}
				else
				{
					// The error text is built from the write result, given the session's last
					// command error.
					var he = await HistoryItemAddCustomerNumberError.RecordAsync(context, session, this, writeResult.PrepareErrors(session.LastCommandError), ct).ConfigureAwait(false);
					await item.ErrorAsync(context, he).ConfigureAwait(false);
				}
			}
			else
			{
				var he = await HistoryItemAddCustomerNumberNoNumber.RecordAsync(context, session, this, ct).ConfigureAwait(false);
				await item.ErrorAsync(context, he).ConfigureAwait(false);
			}
			return ActionStateEnum.Fatal;
		}
	}
}
