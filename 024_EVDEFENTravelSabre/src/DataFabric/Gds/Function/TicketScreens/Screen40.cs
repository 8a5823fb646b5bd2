/*
 * Wraps Sabre refund screen 40, the last refund step: it reads the total refund due from a text
 * line and finds the REFUND and WAIVER input fields by their label suffix. FillFieldValuesAsync
 * copies the positive total to the ticket being refunded, enters the ticket's waiver code if it
 * has one, and marks REFUND. On any quit reason it clears NEXT and REFUND and marks QUIT instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens
{
	/// <summary>
	/// The wrapper class for the screen 40 containing necessary mask fields for ticket refunding.
	/// </summary>
	public class Screen40 : ScreenBase
	{
		/// <summary>
		/// Lazily built and shared by all instances, using the same double-checked lock on
		/// RegexLock as the other screens.
		/// </summary>
		private static volatile Regex _totalRegex;

		public Screen40(IEnumerable<MaskField> fields, bool isDryRun)
			: base(fields, isDryRun)
		{
		}

		public MoneyValue RefundTotal
		{ get; set; }

		private static Regex TotalRegex
		{
			get
			{
				if (_totalRegex != null)
					return _totalRegex;
				lock (RegexLock)
				{
					if (_totalRegex != null)
						return _totalRegex;
					// Example: "TOTAL REFUND DUE USD -125.50 " gives USD and -125.50. The amount
					// must have a decimal part and be followed by a space.
					_totalRegex = new Regex("TOTAL REFUND DUE +(?<currency>[A-Z]{3}) +(?<amount>-?\\d+(?:\\.\\d+)) ");
				}
				return _totalRegex;
			}
		}

		protected override bool OnClassifyField(MaskField field)
		{
			if (field.FieldType == ScreenFieldTypeEnum.TextLine)
			{
				var m = TotalRegex.Match(field.Prefix);
				if (m.Success)
				{
					RefundTotal = new MoneyValue(m.Groups["amount"].Value, m.Groups["currency"].Value);
					// The total is made positive, e.g. -125.50 becomes 125.50.
					if (RefundTotal.Amount < 0)
						RefundTotal *= -1;
					return true;
				}
			}
			// The TOTAL REFUND DUE text line has already returned true above, so only labels
			// ending in "REFUND" get here.
			if (field.Prefix.Trim().EndsWith("REFUND"))
			{
				field.ClassifyField(ScreenFieldTypeEnum.Refund);
				return true;
			}
			if (field.Prefix.Trim().EndsWith("WAIVER"))
			{
				field.ClassifyField(ScreenFieldTypeEnum.Waiver);
				return true;
			}

			return false;
		}

		public override Task<bool> FillFieldValuesAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
		{
			// Check if refund total was classified correctly and return it to the plugin.
			if (QuitReason == null && RefundTotal == null)
			{
				QuitReason = "TOTAL REFUND field could not be interpreted correctly.";
			}
			else
			{
				// The total is handed back to the caller through toRefund and made positive again
				// on that object.
				toRefund.RefundTotal = RefundTotal;
				if (toRefund.RefundTotal?.Amount < 0)
					toRefund.RefundTotal *= -1;
			}

			// Provide the field "WAIVER" if it has been set.
			if (QuitReason == null && !string.IsNullOrWhiteSpace(toRefund.WaiverCode))
			{
				// A waiver is entered only when the ticket has a non-blank waiver code; a missing
				// WAIVER field then stops the refund.
				var item = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Waiver);
				if (item != null)
					item.Value = toRefund.WaiverCode;
				else
				{
					QuitReason = "Field WAIVER was not found on the screen.";
				}
			}
			// Mark the field REFUND.
			if (QuitReason == null)
			{
				var item = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Refund);
				if (item != null)
					item.Value = "X";
				else
				{
					QuitReason = "Field REFUND was not found on the screen.";
				}
			}

			// Necessary fields could not be filled, the screen will be quit.
			if (QuitReason != null)
			{
				// Clean up created data before quiting.
				var item = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Next);
				// Both NEXT and REFUND markers are cleared so that the response only quits.
				item?.ClearValue();
				item = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Refund);
				item?.ClearValue();

				item = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Quit);
				if (item != null)
					item.Value = "X";
				else
				{
					QuitReason += "\nField QUIT was not found on the screen.";
					// False means the QUIT field couldn't be found, so the screen can't be left
					// automatically.
					return Task.FromResult(false);
				}
			}
			return Task.FromResult(true);
		}
	}
}
