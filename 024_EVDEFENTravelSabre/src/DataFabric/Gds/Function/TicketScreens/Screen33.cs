/*
 * Wraps Sabre refund screen 33, which holds the refund total and up to two forms of payment. The
 * ScreenBase constructor runs classification: each text line is checked for the TTL REFUND total,
 * and a small state machine (_isFop1/_isFop2) assigns the CASH, CK, CC and CC NBR fields after
 * each "FOP n AMT" label to that payment block. FillFieldValuesAsync then picks the first marked
 * payment type in a fixed priority, writes the total into its amount field and clears competing
 * markers. It ends by marking NEXT, or by clearing NEXT and marking QUIT when a quit reason
 * exists.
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
	/// The wrapper class for the screen 33 containing necessary fields for refunding tickets.
	/// </summary>
	public class Screen33 : ScreenBase
	{
		/// <summary>
		/// Shared by all instances and built once on first use; the volatile field together with
		/// the double-checked lock on RegexLock makes sure every thread sees the finished Regex.
		/// </summary>
		private static volatile Regex _totalRegex;

		public Screen33(IEnumerable<MaskField> fields, bool isDryRun)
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
					// Example: "TTL REFUND   USD 125.50  " gives currency USD and amount 125.50.
					// Two spaces must follow the amount, and matching times out after three
					// seconds.
					_totalRegex = new Regex("TTL REFUND +(?<currency>[A-Z]{3}) +(?<amount>\\d+(?:\\.\\d+)?)  ", RegexOptions.Compiled | RegexOptions.CultureInvariant, TimeSpan.FromSeconds(3));
				}
				return _totalRegex;
			}
		}

		/// <summary>
		/// True while the fields after the "FOP 1 AMT" label are being read; it is cleared by the
		/// FOP 2 label or by the FOP 1 card-number field.
		/// </summary>
		private bool _isFop1;
		private bool _isFop2;

		protected override void OnBeforeClassifyFields()
		{
			// ClassifyFields is public and can run again, so the block flags are reset before each
			// pass.
			_isFop1 = false;
			_isFop2 = false;
		}

		protected override bool OnClassifyField(MaskField field)
		{
			if (field.FieldType == ScreenFieldTypeEnum.TextLine)
			{
				// ScreenBase marks lines without an input field as TextLine before this call, so
				// only plain text is searched for the total.
				var m = TotalRegex.Match(field.Prefix);
				if (m.Success)
				{
					RefundTotal = new MoneyValue(m.Groups["amount"].Value, m.Groups["currency"].Value);
					// The amount is kept positive, e.g. -80.00 becomes 80.00.
					if (RefundTotal.Amount < 0)
						RefundTotal *= -1;
					return true;
				}
			}
			if (field.Prefix.Trim().EndsWith("FOP 1 AMT"))
			{
				field.ClassifyField(ScreenFieldTypeEnum.Fop1Amount, true);
				_isFop1 = true;
				return true;
			}
			if (field.Prefix.Trim().EndsWith("FOP 2 AMT"))
			{
				field.ClassifyField(ScreenFieldTypeEnum.Fop2Amount, true);
				// A FOP 2 label ends the FOP 1 block even if no card-number field came before it.
				_isFop1 = false;
				_isFop2 = true;
				return true;
			}
			if (_isFop1)
			{
				if (field.Prefix.Trim().EndsWith("CASH"))
				{
					field.ClassifyField(ScreenFieldTypeEnum.Fop1Cash);
					return true;
				}
				if (field.Prefix.Trim().EndsWith("CK"))
				{
					field.ClassifyField(ScreenFieldTypeEnum.Fop1Check);
					return true;
				}
				// "CC NBR" does not end with "CC", so this check can't take the card-number field.
				if (field.Prefix.Trim().EndsWith("CC"))
				{
					field.ClassifyField(ScreenFieldTypeEnum.Fop1Card);
					return true;
				}
				if (field.Prefix.Trim().EndsWith("CC NBR"))
				{
					field.ClassifyField(ScreenFieldTypeEnum.Fop1CardNumber);
					// The card number is the last field of the block, so later CASH/CK/CC fields
					// are no longer treated as FOP 1.
					_isFop1 = false;
					return true;
				}
			}

			if (_isFop2)
			{
				if (field.Prefix.Trim().EndsWith("CASH"))
				{
					field.ClassifyField(ScreenFieldTypeEnum.Fop2Cash);
					return true;
				}
				if (field.Prefix.Trim().EndsWith("CK"))
				{
					field.ClassifyField(ScreenFieldTypeEnum.Fop2Check);
					return true;
				}
				if (field.Prefix.Trim().EndsWith("CC"))
				{
					field.ClassifyField(ScreenFieldTypeEnum.Fop2Card);
					return true;
				}
				if (field.Prefix.Trim().EndsWith("CC NBR"))
				{
					field.ClassifyField(ScreenFieldTypeEnum.Fop2CardNumber);
					_isFop2 = false;
					return true;
				}
			}

			// Returning false lets ScreenBase try its own NEXT, QUIT and CHG FEE AMOUNT matching
			// on this field.
			return false;
		}

		public override Task<bool> FillFieldValuesAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
		{
			// Check if refund total was classified correctly.
			if (QuitReason == null && RefundTotal == null)
			{
				// A quit reason set earlier (by the parser or by an error line) is kept and not
				// overwritten.
				QuitReason = "TTL REFUND field could not be interpreted correctly.";
			}

			if (QuitReason == null)
			{
				var fop1Amount = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop1Amount);
				var fop2Amount = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop2Amount);
				var fop1Cash = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop1Cash);
				var fop1Check = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop1Check);
				var fop1Card = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop1Card);
				var fop1CardNumber = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop1CardNumber);
				var fop2Cash = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop2Cash);
				var fop2Check = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop2Check);
				var fop2Card = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop2Card);
				var fop2CardNumber = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop2CardNumber);
				// RefundTotal can't be null here, because a null total would already have set
				// QuitReason.
				var refundAmount = RefundTotal.Amount!.Value;

				// Priority order: FOP 1 card, FOP 2 card, FOP 1 cash, FOP 2 cash, FOP 1 check, FOP
				// 2 check; "X" is the marked value.
				if (fop1Card.Value == "X")
				{
					if (string.IsNullOrWhiteSpace(fop1CardNumber.Value))
					{
						QuitReason = "Card payment type is marked for FOP 1, but there is no card number.";
					}
					else
					{
						// Decimals appear only when the amount has a fraction: 125 → "125", 125.5
						// → "125.50", always with a '.' separator.
						fop1Amount.Value = refundAmount.ToString(refundAmount - Math.Truncate(refundAmount) != 0 ? "0.00" : "0", System.Globalization.CultureInfo.InvariantCulture);
						// The other payment markers are cleared so that the screen submits only
						// the chosen card.
						fop1Cash.ClearValue();
						fop1Check.ClearValue();
						fop2Card.ClearValue();
						fop2Cash.ClearValue();
						fop2Check.ClearValue();
					}
				}
				else if (fop2Card.Value == "X")
				{
					if (string.IsNullOrWhiteSpace(fop2CardNumber.Value))
					{
						QuitReason = "Card payment type is marked for FOP 2, but there is no card number.";
					}
					else
					{
						fop2Amount.Value = refundAmount.ToString(refundAmount - Math.Truncate(refundAmount) != 0 ? "0.00" : "0", System.Globalization.CultureInfo.InvariantCulture);
						fop2Cash.ClearValue();
						fop2Check.ClearValue();
						fop1Card.ClearValue();
						fop1Cash.ClearValue();
						fop1Check.ClearValue();
					}
				}
				else if (fop1Cash.Value == "X")
				{
					// Card markers are not cleared here, since neither card option was marked.
					fop1Amount.Value = refundAmount.ToString(refundAmount - Math.Truncate(refundAmount) != 0 ? "0.00" : "0", System.Globalization.CultureInfo.InvariantCulture);
					fop1Check.ClearValue();
					fop2Cash.ClearValue();
					fop2Check.ClearValue();
				}
				else if (fop2Cash.Value == "X")
				{
					fop2Amount.Value = refundAmount.ToString(refundAmount - Math.Truncate(refundAmount) != 0 ? "0.00" : "0", System.Globalization.CultureInfo.InvariantCulture);
					fop1Check.ClearValue();
					fop1Cash.ClearValue();
					fop2Check.ClearValue();
				}
				else if (fop1Check.Value == "X")
				{
					fop1Amount.Value = refundAmount.ToString(refundAmount - Math.Truncate(refundAmount) != 0 ? "0.00" : "0", System.Globalization.CultureInfo.InvariantCulture);
					fop2Check.ClearValue();
				}
				else if (fop2Check.Field == "<X>")
				{
					fop2Amount.Value = refundAmount.ToString(refundAmount - Math.Truncate(refundAmount) != 0 ? "0.00" : "0", System.Globalization.CultureInfo.InvariantCulture);
				}
				else
				{
					// With no marked payment type the amount can't be placed, so the screen is
					// quit.
					QuitReason = "FOP of the refundable ticket is not provided and cannot be set automatically by the system.";
				}
			}
			// Next screen go to, if all values have been filled correctly for it.
			if (QuitReason == null)
			{
				// NEXT is found by ScreenBase's generic suffix matching, not by this class.
				var next = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Next);
				if (next != null)
					next.Value = "X";
				else
				{
					QuitReason = "Field NEXT was not found on the screen.";
				}
			}

			// Necessary fields could not be filled, the screen will be quit.
			if (QuitReason != null)
			{
				// Clean up created data before quiting.
				var item = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Next);
				// NEXT is cleared so the response doesn't ask to both advance and quit.
				item?.ClearValue();

				item = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Quit);
				if (item != null)
					item.Value = "X";
				else
				{
					// False means not even QUIT could be marked; the extra line is appended to the
					// reason.
					QuitReason += "\nField QUIT was not found on the screen.";
					return Task.FromResult(false);
				}
			}
			// True is returned also when quitting, because the QUIT marker has been set.
			return Task.FromResult(true);

		}
	}
}
