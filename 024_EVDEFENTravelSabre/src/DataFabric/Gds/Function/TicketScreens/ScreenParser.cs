using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NodaTime.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens
{
	/// <summary>
	/// Parser of the response from Sabre cryptic entry after refunding the clicked ticket and provides necessary wrapped screen from the response.
	/// </summary>
	public class ScreenParser
	{
		public string QuitReason
		{
			get; private set;
		}


		/// <summary>
		/// The flag that allows getting repeated try of refunding a ticket when the error was occured.
		/// </summary>
		public bool TryRestartRefund
		{ get; private set; }

		public bool IsDryRun
		{ get; }

		public ScreenParser(bool isDryRun)
		{
			IsDryRun = isDryRun;
		}

		/// <summary>
		/// A null value means the phrase is reported without any extra hint.
		/// </summary>
		private static readonly Dictionary<string, string> QuitPhrases = new Dictionary<string, string>()
		{
			{"MANDATORY FIELD MISSING", null},
			{"INVALID REFUND AMOUNT", null},
			{"UNABLE TO PROCESS", null},
			{"NEED HARDCOPY PRINTER DESIGNATED FOR REA", "Please check that the PCC used to return the ticket is configured as a ticketing office and printers are specified in it." },
		};


		private static readonly string[] RestartRefundPhrases = { "NEED HARDCOPY PRINTER DESIGNATED FOR REA" };

		private static readonly string[] OkPhrases = { "MASK PROCESSING COMPLETE - MASK TERMINATED", "REFUND ACCOUNTING DATA CREATED IN ACTIVE PNR", "REFUND ACCOUNTING DATA CREATED IN PNR REFERENCE", "ETR REFUND TRANSACTION PROCESSED" };

		private MaskField GetNextField(string line, ref int pos)
		{
			// Fields are defined as a "left arrow ('<')" followed by some GUID and a "right arrow ('>')".
			var lt = line.IndexOf('<', pos);
			// A '>' is only searched for after a '<', so a stray '>' on its own never marks a
			// field.
			var gt = lt >= 0 ? line.IndexOf('>', lt) : -1;
			// If there are no '<' and '>' in the whole string.
			if (pos == 0 && lt == -1 && gt == -1)
			{
				pos = line.Length;
				return new MaskField(line, line);
			}
			// Text after the last field on a line is dropped; it is never added as a field.
			if (lt == -1 || gt == -1)
				return null;

			MaskField field = null;
			if (lt >= 0 && gt > lt)
			{
				// Looks like this is probably a field.
				var fldContent = line.Substring(lt, gt - lt + 1);
				field = new MaskField(line, line.Substring(pos, lt - pos), fldContent);
				pos = gt + 1;
			}
			else if (!string.IsNullOrWhiteSpace(line.Substring(pos)))
			{
				// There's no field, but some text is left in the line.
				field = new MaskField(line, line.Substring(pos));
				pos = line.Length;
			}

			return field;
		}

		/// <summary>
		/// The method gets a classified response from Sabre and based on its content gets the wrapped screen class object that classifies the content of the screen.
		/// </summary>
		/// <param name="text">The response context from Sabre refund.</param>
		/// <param name="toRefund">The ticket to be refunded.</param>
		/// <param name="forcedQuit">When the flag is set to true the component is forced to be quit.</param>
		/// <returns>The next command for cryptic entry, "OK" when the refund is complete, or null if no screen was recognized.</returns>
		public async Task<string> PrepareNextCommandAsync(DataContext context, string text, TicketToRefund toRefund, bool forcedQuit, CancellationToken ct)
		{
			var lines = text.Split(StringExtender.MultiLineSplitters);
			var fields = new List<MaskField>();
			foreach (var line in lines)
			{
				if (line.Length > 2 && line[0] == '\u0080' && line[line.Length - 1] == '\u0081')
				{
					var emptyField = new MaskField(line, line) { Value = line.Substring(1, line.Length - 2) };
					emptyField.ClassifyField(ScreenFieldTypeEnum.ErrorLine);
					fields.Add(emptyField);
					continue;
				}

				if (line.Length > 2 && line[0] == '€')
				{
					var emptyField = new MaskField(line, line) { Value = line.Substring(1) };
					emptyField.ClassifyField(ScreenFieldTypeEnum.ErrorLine);
					fields.Add(emptyField);
					continue;
				}

				var pos = 0;
				do
				{
					var field = GetNextField(line, ref pos);
					if (field == null)
					{
						break;
					}

					fields.Add(field);
				} while (pos < line.Length);
			}

			TryRestartRefund = false;
			var isDryRun = IsDryRun || context.IsDryRun;
			ScreenBase screen = null;
			// Only the first line decides which screen this is, and the screen checks run before
			// the OK phrases.
			var firstLine = lines[0];
			if (firstLine.IndexOf("SCREEN 10", StringComparison.Ordinal) >= 0)
				screen = new Screen10(fields, isDryRun);
			else if (firstLine.IndexOf("SCREEN 13", StringComparison.Ordinal) >= 0)
				screen = new Screen13(fields, isDryRun);
			else if (lines[0].IndexOf("SCREEN 30", StringComparison.Ordinal) >= 0)
				screen = new Screen30(fields, isDryRun);
			else if (lines[0].IndexOf("SCREEN 31", StringComparison.Ordinal) >= 0)
				screen = new Screen31(fields, isDryRun);
			else if (lines[0].IndexOf("SCREEN 32", StringComparison.Ordinal) >= 0)
				screen = new Screen32(fields, isDryRun);
			else if (lines[0].IndexOf("SCREEN 33", StringComparison.Ordinal) >= 0)
				screen = new Screen33(fields, isDryRun);
			else if (lines[0].IndexOf("SCREEN 40", StringComparison.Ordinal) >= 0)
				screen = new Screen40(fields, isDryRun);
			// Some text is returned.
			else if (lines.Any(l => OkPhrases.Any(x => l.IndexOf(x, StringComparison.Ordinal) >= 0)))
				return "OK";
			// No valid screen.
			if (screen == null)
			{
				return null;
			}

			// Only the first matching phrase in dictionary order is used, and it is searched
			// across the whole response text.
			var quitPair = QuitPhrases.FirstOrDefault(x => text.IndexOf(x.Key, StringComparison.Ordinal) >= 0);
			if (!string.IsNullOrWhiteSpace(quitPair.Key))
			{
				QuitReason = quitPair.Value == null ? $"The phrase \"{quitPair.Key}\" was found in the response." : $"The phrase \"{quitPair.Key}\" was found in the response.\n{quitPair.Value}";
				TryRestartRefund = RestartRefundPhrases.Any(x => text.IndexOf(x, StringComparison.Ordinal) >= 0);
			}

			// The forced-quit reason applies only when no phrase reason was found.
			if (string.IsNullOrWhiteSpace(QuitReason) & forcedQuit)
			{
				QuitReason = "Too many screen switches were made when refunding a ticket. Something is going wrong. Emergency exit from the refund procedure.";
			}

			// Passing the reason in makes the screen mark QUIT without filling its fields; any
			// reason the screen adds is then copied back.
			screen.QuitReason = QuitReason;
			await screen.FillFieldValuesAsync(context, toRefund, ct);
			if (QuitReason == null && screen.QuitReason != null)
			{
				QuitReason = screen.QuitReason;
			}

			return screen.GetResponse();
		}

	}
}
