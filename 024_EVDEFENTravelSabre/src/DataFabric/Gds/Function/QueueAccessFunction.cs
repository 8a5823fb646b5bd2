/*
 * Drives the Sabre QueueAccessLLSRQ service to enter a queue, step to the next PNR, leave the
 * queue, remove a PNR and list a queue's PNRs. Each public operation first replaces _request with
 * a new QueueAccessRQ and then calls the base Call or CallAsync, which sends it through
 * CallServiceAsync. GetErrorText turns known host texts into the QueueIsEmpty, OutOfQueue and
 * NeedToEnterYesNo flags. Operations clear these flags before calling and read them afterwards,
 * and they answer a pending yes/no prompt with a cryptic "Q/YES" or "Q/NO" command. EnterAsync
 * stores the PCC and queue number that NextAsync later puts into its results, so NextAsync expects
 * EnterAsync to have run first on the same instance.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

public class QueueAccessFunction : SabreFunctionBase<QueueAccessRS>
{
	/// <summary>
	/// Request sent by the next call. Each operation overwrites it, the retry loops in Enter and
	/// EnterAsync resend the same object, and ToString reads it.
	/// </summary>
	private QueueAccessRQ _request;

	/// <summary>
	/// _pcc and _queueNumber are set only by EnterAsync and copied into each placement that
	/// NextAsync returns.
	/// </summary>
	private string _pcc;

	private int _queueNumber;

	private int? _pic;

	/// <summary>
	/// Single lock shared by the lazy initialisation of both static regexes.
	/// </summary>
	private static readonly object RegexLock = new Object();

	/// <summary>
	/// Volatile so the double-checked reads in BookDateRegex see a fully built Regex without taking
	/// the lock.
	/// </summary>
	private static volatile Regex _bookDateRegex;

	private static volatile Regex _categoryRegex;

	public QueueAccessFunction(SabreSession session) : base("QueueAccessLLSRQ", "QueueAccessLLSRQ", GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.All)
	{
	}

	/// <summary>
	/// Set by GetErrorText when the host reports an empty queue. The operations clear it before
	/// each call, and Exit and ExitAsync skip their call while it is set.
	/// </summary>
	public bool QueueIsEmpty { get; private set; }

	/// <summary>
	/// Set when the host says the session is off queue, or when a display ends with "END OF DISPLAY
	/// FOR REQUESTED DATA".
	/// </summary>
	public bool OutOfQueue { get; private set; }

	/// <summary>
	/// Set when the host waits for a Q/YES or Q/NO answer. The callers respond with a cryptic
	/// command after the call.
	/// </summary>
	public bool NeedToEnterYesNo { get; private set; }

	protected override Task<QueueAccessRS> CallServiceAsync(DataContext context)
	{
		// Asks the host to echo its command, which GetErrorText stores in LastSabreCommand.
		_request.ReturnHostCommand = true;
		_request.ReturnHostCommandSpecified = true;
		// A fresh UTC timestamp on every send, because retries resend the same request object.
		_request.TimeStamp = DateTime.UtcNow;
		_request.TimeStampSpecified = true;
		// Fails fast when the session is not a SabreSession, before any binding is created.
		if (SabreGdsSession == null)
		{
			throw new ApplicationException("_session is not SabreSession");
		}

		QueueAccessSoapBinding queueAccessSoapBinding = new QueueAccessSoapBinding
		{
			Url = SabreSession.Backend.BaseUrl
		};
		return queueAccessSoapBinding.QueueAccessRQAsync(SabreGdsSession.SessionSoapClient, _request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
	}

	/// <summary>
	/// Classifies a reply. Known non-error states set a flag and return null, so callers see
	/// success and read the flag instead. Any other text that is returned is treated as an error.
	/// When the error array is non-empty, the paragraphs are never examined.
	/// </summary>
	protected override string GetErrorText(DataContext context, QueueAccessRS reply)
	{
		LastSabreCommand = GetHostCommand(reply.ApplicationResults);
		if (reply.ApplicationResults.Error != null && reply.ApplicationResults.Error.Length != 0)
		{
			// Each system-specific result contributes its message values joined by CRLF, or its
			// ShortText when Message is null. All results are then joined by CRLF.
			string errorText = string.Join(
				"\r\n",
				reply.ApplicationResults.Error.SelectMany(e => e.SystemSpecificResults.Select(r => r.Message != null
					? string.Join("\r\n", r.Message.Select(m => m.Value))
					: r.ShortText)));
			// Checks run in order and the first match wins. A text containing both "empty" and
			// "off queue" sets only QueueIsEmpty. The first two checks are case-sensitive and the
			// yes/no check is not.
			if (errorText.IndexOf("QUEUE SELECTED WAS EMPTY", StringComparison.Ordinal) >= 0)
			{
				QueueIsEmpty = true;
				return null;
			}

			if (errorText.IndexOf("CANNOT DO THIS IF OFF QUEUE", StringComparison.Ordinal) >= 0)
			{
				OutOfQueue = true;
				return null;
			}

			if (errorText.IndexOf("ENTER Q/YES OR Q/NO", StringComparison.OrdinalIgnoreCase) >= 0)
			{
				NeedToEnterYesNo = true;
				return null;
			}

			return errorText;
		}

		// Replies without errors may still carry these states in their screen paragraphs.
		if (reply.Paragraph != null && reply.Paragraph.Length != 0)
		{
			if (reply.Paragraph.Any((string p) => p.IndexOf("QUEUE SELECTED WAS EMPTY", StringComparison.Ordinal) >= 0))
			{
				QueueIsEmpty = true;
				return null;
			}

			if (reply.Paragraph.Any((string p) => p.IndexOf("END OF DISPLAY FOR REQUESTED DATA", StringComparison.OrdinalIgnoreCase) >= 0))
			{
				OutOfQueue = true;
				return null;
			}

			if (reply.Paragraph.Any((string p) => p.IndexOf("ENTER Q/YES OR Q/NO", StringComparison.OrdinalIgnoreCase) >= 0))
			{
				NeedToEnterYesNo = true;
				return null;
			}

			// This state is returned as error text, with every paragraph joined, so that
			// AnalyzeError can schedule a repeat.
			if (reply.Paragraph.Any((string p) => p.IndexOf("TIME EXCEEDED, MORE TO PROCESS", StringComparison.OrdinalIgnoreCase) >= 0))
			{
				return string.Join(Environment.NewLine, reply.Paragraph);
			}
		}

		return null;
	}

	/// <summary>
	/// Repeat policy: "PNR NOT ON REQUESTED QUEUE" is final, "TIME EXCEEDED, MORE TO PROCESS" is
	/// retried after 5 seconds, and every other text follows the base rules. A null errorText skips
	/// both checks through the ?. operator.
	/// </summary>
	protected override AnalyzeErrorResult AnalyzeError(string errorText, QueueAccessRS reply, DataContext context, string errorShortMessage = null,
		string errorDescription = null)
	{
		if (errorText?.IndexOf("PNR NOT ON REQUESTED QUEUE", StringComparison.Ordinal) >= 0)
		{
			return AnalyzeErrorResult.NoRepeatInfo(errorText);
		}

		if (errorText?.IndexOf("TIME EXCEEDED, MORE TO PROCESS", StringComparison.Ordinal) >= 0)
		{
			return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(5.0));
		}

		return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
	}

	/// <summary>
	/// The action shown is the navigation action when one is specified, otherwise "List" for a
	/// listing request, otherwise "Enter". For example, a GetPNRs request prints Action=List.
	/// </summary>
	public override string ToString()
	{
		return
			$"QueueAccessFunction(PCC={_request?.QueueIdentifier?[0]?.PseudoCityCode} QNumber={_request?.QueueIdentifier?[0]?.Number} Action={(_request?.Navigation != null && _request.Navigation.ActionSpecified ? _request.Navigation.Action.ToString() : _request?.QueueIdentifier?[0]?.List != null && _request.QueueIdentifier[0].List.Ind ? "List" : "Enter")})";
	}

	/// <summary>
	/// Synchronous queue entry with up to five attempts, sleeping 5 seconds between them. It
	/// returns the first record locator found, or an empty string when the queue is empty, off
	/// queue, has no lines, or the attempts run out. It returns null when the last attempt still
	/// needs a yes/no answer.
	/// </summary>
	public string Enter(DataContext context, string pcc, int number, string categoryId)
	{
		_request = new QueueAccessRQ
		{
			QueueIdentifier = new QueueAccessRQQueueIdentifier[1]
			{
				new QueueAccessRQQueueIdentifier
				{
					PseudoCityCode = pcc,
					Number = number.ToString()
				}
			}
		};
		// A blank categoryId leaves the request without a selection, so the whole queue is
		// entered.
		if (!string.IsNullOrWhiteSpace(categoryId))
		{
			_request.Selection = new QueueAccessRQSelection[1];
			QueueAccessRQSelection queueAccessRQSelection = new QueueAccessRQSelection();
			_request.Selection[0] = queueAccessRQSelection;
			queueAccessRQSelection.Criteria = categoryId;
			queueAccessRQSelection.Function = "PI";
		}

		// Trace: num starts at 5, and the first pass does not sleep. Each pass decrements num
		// before calling, so the fifth pass runs with num == 0, and a prompt there is declined
		// with Q/NO.
		int num = 5;
		while (num > 0)
		{
			if (num < 5)
			{
				Thread.Sleep(5000);
			}

			num--;
			// Clear the flags so a state from an earlier call cannot be mistaken for this reply's
			// state.
			QueueIsEmpty = false;
			OutOfQueue = false;
			NeedToEnterYesNo = false;
			QueueAccessRS queueAccessRS = Call(context);
			if (NeedToEnterYesNo)
			{
				if (num == 0)
				{
					SabreCommandLLSRS sabreCommandLLSRS = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.Enter, "Q/NO", SabreGdsSession).CustomCommand(context);
					return null;
				}

				// Accept the prompt. A "TIME EXCEEDED" answer retries at once, and the loop then
				// sleeps first because num < 5.
				SabreCommandLLSRS sabreCommandLLSRS2 = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.Enter, "Q/YES", SabreGdsSession).CustomCommand(context);
				if (sabreCommandLLSRS2?.Response != null)
				{
					if (sabreCommandLLSRS2.Response.IndexOf("TIME EXCEEDED, MORE TO PROCESS", StringComparison.Ordinal) >= 0)
					{
						continue;
					}

					// The locator is taken from a whole line of exactly six capital letters,
					// optionally followed by spaces. Without such a line, the loop moves on to the
					// next attempt.
					Match match = Regex.Match(sabreCommandLLSRS2.Response, "^[A-Z]{6}\\s*$", RegexOptions.Multiline);
					if (match.Success)
					{
						return match.Value.TrimEnd();
					}
				}
			}
			else
			{
				// No prompt: an empty or off-queue state gives an empty string, and otherwise the
				// ID of the first Line entry is returned when one exists.
				return QueueIsEmpty || OutOfQueue
					? string.Empty
					: ((queueAccessRS != null && queueAccessRS.Line != null && queueAccessRS.Line.Length != 0)
						? queueAccessRS.Line[0].UniqueID.ID
						: string.Empty);
			}
		}

		return string.Empty;
	}

	/// <summary>
	/// Leaves the queue with navigation action EI and FunctionType Exit. The call is skipped when
	/// the previous reply already reported an empty queue or off queue. A yes/no prompt is declined
	/// with Q/NO, and the method returns true in every case.
	/// </summary>
	public bool Exit(DataContext context)
	{
		if (!QueueIsEmpty && !OutOfQueue)
		{
			QueueIsEmpty = false;
			OutOfQueue = false;
			NeedToEnterYesNo = false;
			FunctionType = GdsFunctionTypeEnum.Exit;
			_request = new QueueAccessRQ();
			QueueAccessRQNavigation queueAccessRQNavigation = new QueueAccessRQNavigation
			{
				Action = QueueAccessRQNavigationAction.EI,
				ActionSpecified = true
			};
			_request.Navigation = queueAccessRQNavigation;
			Call(context);
			if (NeedToEnterYesNo)
			{
				SabreCommandLLSRS sabreCommandLLSRS = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.Enter, "Q/NO", SabreGdsSession).CustomCommand(context);
			}
		}

		return true;
	}

	/// <summary>
	/// Moves to the next PNR. removeFromQueue selects EB or IB, and otherwise ER or IP;
	/// commitChanges picks the first of each pair. Committing also switches FunctionType to Modify,
	/// and otherwise to Exit.
	/// </summary>
	public string Next(DataContext context, bool commitChanges, bool removeFromQueue)
	{
		_request = new QueueAccessRQ();
		QueueAccessRQNavigation queueAccessRQNavigation = new QueueAccessRQNavigation();
		if (removeFromQueue)
		{
			queueAccessRQNavigation.Action = (commitChanges ? QueueAccessRQNavigationAction.EB : QueueAccessRQNavigationAction.IB);
		}
		else
		{
			queueAccessRQNavigation.Action = (commitChanges ? QueueAccessRQNavigationAction.ER : QueueAccessRQNavigationAction.IP);
		}

		FunctionType = (commitChanges ? GdsFunctionTypeEnum.Modify : GdsFunctionTypeEnum.Exit);
		queueAccessRQNavigation.ActionSpecified = true;
		_request.Navigation = queueAccessRQNavigation;
		QueueIsEmpty = false;
		OutOfQueue = false;
		NeedToEnterYesNo = false;
		QueueAccessRS queueAccessRS = Call(context);
		if (NeedToEnterYesNo)
		{
			SabreCommandLLSRS sabreCommandLLSRS = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.Enter, "Q/NO", SabreGdsSession).CustomCommand(context);
		}

		// A reply without Line entries gives an empty string.
		return QueueIsEmpty || OutOfQueue
			? string.Empty
			: queueAccessRS == null
				? null
				: (queueAccessRS.Line != null && queueAccessRS.Line.Length != 0
					? queueAccessRS.Line[0].UniqueID.ID
					: string.Empty);
	}

	/// <summary>
	/// Sends navigation action IB for the given queue. The category number is only logged and is
	/// not put into the request. The result is true when any reply object came back.
	/// </summary>
	public bool RemoveFromQueue(DataContext context, GdsQueuePlacementId descriptor)
	{
		FunctionType = GdsFunctionTypeEnum.Read;
		_request = new QueueAccessRQ
		{
			QueueIdentifier = new QueueAccessRQQueueIdentifier[1]
			{
				new QueueAccessRQQueueIdentifier
				{
					PseudoCityCode = descriptor.OfficeId,
					Number = descriptor.QueueNumber.ToString()
				}
			}
		};
		if (descriptor.CategoryNumber.HasValue)
		{
			_logger.Debug("Ignoring PIC {Category} while remove from queue", descriptor.CategoryNumber);
		}

		QueueAccessRQNavigation queueAccessRQNavigation = new QueueAccessRQNavigation
		{
			Action = QueueAccessRQNavigationAction.IB,
			ActionSpecified = true
		};
		_request.Navigation = queueAccessRQNavigation;
		return Call(context) != null;
	}

	/// <summary>
	/// Same request as RemoveFromQueue, sent through CallAsync with cancellation.
	/// </summary>
	public async Task<bool> RemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, CancellationToken ct)
	{
		FunctionType = GdsFunctionTypeEnum.Read;
		_request = new QueueAccessRQ
		{
			QueueIdentifier = new[]
			{
				new QueueAccessRQQueueIdentifier
				{
					PseudoCityCode = descriptor.OfficeId,
					Number = descriptor.QueueNumber.ToString()
				}
			}
		};
		if (descriptor.CategoryNumber.HasValue)
		{
			_logger.Debug("Ignoring PIC {Category} while remove from queue", descriptor.CategoryNumber);
		}

		var nav = new QueueAccessRQNavigation
		{
			Action = QueueAccessRQNavigationAction.IB,
			ActionSpecified = true
		};
		_request.Navigation = nav;
		return (await CallAsync(context, ct).ConfigureAwait(false)) != null;
	}

	/// <summary>
	/// List.Ind asks for a listing instead of entering the queue. Each returned Line becomes a
	/// placement that carries the requested PCC, queue and category. A null reply or null Line
	/// gives an empty array.
	/// </summary>
	public GdsQueuePlacementId[] GetPNRs(DataContext context, string pcc, int queueNumber, int? categoryNumber)
	{
		_request = new QueueAccessRQ
		{
			QueueIdentifier = new QueueAccessRQQueueIdentifier[1]
			{
				new QueueAccessRQQueueIdentifier
				{
					PseudoCityCode = pcc,
					Number = queueNumber.ToString(),
					List = new QueueAccessRQQueueIdentifierList
					{
						Ind = true
					}
				}
			}
		};
		if (categoryNumber.HasValue)
		{
			_request.Selection = new QueueAccessRQSelection[1];
			QueueAccessRQSelection queueAccessRQSelection = new QueueAccessRQSelection();
			_request.Selection[0] = queueAccessRQSelection;
			queueAccessRQSelection.Criteria = categoryNumber.ToString();
			queueAccessRQSelection.Function = "PI";
		}

		QueueAccessRS queueAccessRS = Call(context);
		return queueAccessRS?.Line?.Select(l =>
				new GdsQueuePlacementId(l.UniqueID.ID, pcc, queueNumber, categoryNumber))
			.ToArray() ?? [];
	}

	/// <summary>
	/// Asynchronous entry with the same five-attempt schedule as Enter. It returns a placement with
	/// the locator, the category and the booking date. It returns null when the queue is empty, off
	/// queue, too short, has no locator, when the last attempt still needs a yes/no answer, or when
	/// the attempts run out.
	/// </summary>
	public async Task<GdsQueuePlacementId> EnterAsync(DataContext context, string pcc, int number, int? categoryNumber, CancellationToken ct)
	{
		// Remembered for NextAsync, whose reply carries no queue identifier of its own.
		_pcc = pcc;
		_queueNumber = number;
		_pic = categoryNumber;
		_request = new QueueAccessRQ
		{
			QueueIdentifier = new QueueAccessRQQueueIdentifier[1]
			{
				new QueueAccessRQQueueIdentifier
				{
					PseudoCityCode = pcc,
					Number = number.ToString()
				}
			}
		};
		if (categoryNumber.HasValue)
		{
			_request.Selection = new QueueAccessRQSelection[1];
			QueueAccessRQSelection selection = new QueueAccessRQSelection();
			_request.Selection[0] = selection;
			selection.Criteria = categoryNumber.ToString();
			selection.Function = "PI";
		}

		int repeatCycles = 5;
		while (repeatCycles > 0)
		{
			// The watchdog is signalled before and after the 5-second delay, and the delay honours
			// ct.
			context.Watchdog?.Alive();
			if (repeatCycles < 5)
			{
				await Task.Delay(5000, ct);
				context.Watchdog?.Alive();
			}

			repeatCycles--;
			QueueIsEmpty = false;
			OutOfQueue = false;
			NeedToEnterYesNo = false;
			int? catNo = null;
			QueueAccessRS resp = await CallAsync(context, ct).ConfigureAwait(false);
			if (NeedToEnterYesNo)
			{
				if (repeatCycles == 0)
				{
					var funcNo = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.Enter, "Q/NO", SabreGdsSession);
					var noAnswer = await funcNo.CustomCommandAsync(context, ct).ConfigureAwait(false);
					return null;
				}
				var func = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.Enter, "Q/YES", SabreGdsSession);
				var yesAnswer = await func.CustomCommandAsync(context, ct).ConfigureAwait(false);
				if (yesAnswer?.Response != null)
				{
					// just repeat
					if (yesAnswer.Response.IndexOf("TIME EXCEEDED, MORE TO PROCESS", StringComparison.Ordinal) >= 0)
						continue;
					// answer contains data - retrieve pnr and date of booking
					string[] lines = yesAnswer.Response.Split(['\r', '\n'], StringSplitOptions.RemoveEmptyEntries);
					// The category is the first run of one to three digits in the first line, so a
					// run "1234" yields 123.
					var m = CategoryRegex.Match(lines[0]);
					if (m.Success)
						if (int.TryParse(m.Value, out int n))
							catNo = n;
					string pnr = lines.FirstOrDefault(x => Regex.IsMatch(x, @"^[A-Z]{6}\s*$"))?.TrimEnd();
					DateTime? bookDate = await GetBookDateAsync(context, lines, pnr, ct);
					if (pnr != null)
						return new GdsQueuePlacementId(pnr, pcc, number, catNo != null ? catNo : categoryNumber) { BookDate = bookDate };
					// Without a locator line, the loop continues to the next attempt.
					_logger.Debug("PNR not found in response\n{Response}", yesAnswer.Response);
				}
			}
			else
			{
				// A reply with fewer than five paragraph lines is treated as having no usable
				// display, matching the five-line minimum in GetBookDateAsync.
				if (QueueIsEmpty || OutOfQueue || (resp?.Paragraph == null || resp.Paragraph.Length < 5))
					return null;

				var m = CategoryRegex.Match(resp.Paragraph[0]);
				if (m.Success)
					if (int.TryParse(m.Value, out int n))
						catNo = n;
				string pnr;
				// The locator comes from the first Line entry, then from the last paragraph, then
				// from paragraphs two to five.
				if (resp.Line != null && resp.Line.Length != 0)
					pnr = resp.Line[0].UniqueID.ID;
				else
				{
					// get from the very last line
					// 0730/13JUN12 JRLSQ3126 OS    - Session Locator 
					const string MSG_TIME = @"(?<hours>\d{4})/(?<date>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\d\d) (?<pnr>[A-Z]{6}) ";
					// Pattern: four digits, a slash, a ddMMMyy date, a space, six capital letters
					// and a space. The 4-second timeout makes a slow match throw
					// RegexMatchTimeoutException.
					m = Regex.Match(resp.Paragraph.Last(), MSG_TIME, options: RegexOptions.Singleline, matchTimeout: TimeSpan.FromSeconds(4));
					if (m.Success)
						pnr = m.Groups["pnr"].Value;
					else
					{
						// in some cases the last line is the abnormal parameters
						pnr = resp.Paragraph.Skip(1).Take(4).FirstOrDefault(x => Regex.IsMatch(x, @"^[A-Z]{6}\s*$"))?.TrimEnd();
					}
				}
				if (pnr == null)
				{
					_logger.Error("Cannot find PNR in the response");
					return null;
				}
				DateTime? bookDate = await GetBookDateAsync(context, resp, pnr, ct).ConfigureAwait(false);
				return new GdsQueuePlacementId(pnr, pcc, number, catNo != null ? catNo : categoryNumber) { BookDate = bookDate };
			}
		}

		return null;
	}

	/// <summary>
	/// Matches a header line of the form "&lt;3-4 word chars&gt;.&lt;text&gt; &lt;4
	/// digits&gt;/&lt;ddMMMyy&gt; &lt;six capitals&gt; H". It captures pcc, bookdate and pnr, and
	/// is created once under RegexLock.
	/// </summary>
	private static Regex BookDateRegex
	{
		get
		{
			if (_bookDateRegex != null)
				return _bookDateRegex;
			lock (RegexLock)
			{
				if (_bookDateRegex != null)
					return _bookDateRegex;
				_bookDateRegex =
					new Regex(
						@"(?<pcc>\w{3,4})\.\S+\s+(?<bookdate>\d{4}/\d\d[A-Z]{3}\d\d) (?<pnr>[A-Z]{6}) H",
						RegexOptions.Compiled);
			}
			return _bookDateRegex;
		}
	}

	/// <summary>
	/// The first run of one to three digits, used as the category number.
	/// </summary>
	private static Regex CategoryRegex
	{
		get
		{
			if (_categoryRegex != null)
				return _categoryRegex;
			lock (RegexLock)
			{
				if (_categoryRegex != null)
					return _categoryRegex;
				_categoryRegex = new Regex(@"\d{1,3}", RegexOptions.Compiled);
			}
			return _categoryRegex;
		}
	}

	/// <summary>
	/// Same as Exit, but sent through CallAsync. FunctionType is left as it was before the call.
	/// </summary>
	public async Task<bool> ExitAsync(DataContext context, CancellationToken ct)
	{
		if (!QueueIsEmpty && !OutOfQueue)
		{
			QueueIsEmpty = false;
			OutOfQueue = false;
			NeedToEnterYesNo = false;
			_request = new QueueAccessRQ
			{
				Navigation = new QueueAccessRQNavigation
				{
					// EI - игнорировать изменения
					Action = QueueAccessRQNavigationAction.EI,
					ActionSpecified = true
				}
			};
			await CallAsync(context, ct).ConfigureAwait(false);
			if (NeedToEnterYesNo)
			{
				var func = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.Enter, "Q/NO", SabreGdsSession);
				var noAnswer = await func.CustomCommandAsync(context, ct).ConfigureAwait(false);
			}
		}

		return true;
	}

	/// <summary>
	/// Moves to the next PNR using the same action mapping as Next. It returns null when the queue
	/// is empty, off queue, or the reply has no Line entries. The placement uses the _pcc and
	/// _queueNumber from EnterAsync, with the category read from the first paragraph.
	/// </summary>
	public async Task<GdsQueuePlacementId> NextAsync(DataContext context, bool commitChanges, bool removeFromQueue, CancellationToken ct)
	{
		BuildRequestNext(commitChanges, removeFromQueue);
		FunctionType = commitChanges ? GdsFunctionTypeEnum.Modify : GdsFunctionTypeEnum.Exit;
		QueueIsEmpty = false;
		OutOfQueue = false;
		NeedToEnterYesNo = false;
		var resp = await CallAsync(context, ct).ConfigureAwait(false);
		if (NeedToEnterYesNo)
		{
			var func = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.Enter, "Q/NO", SabreGdsSession);
			var noAnswer = await func.CustomCommandAsync(context, ct).ConfigureAwait(false);
		}

		if (QueueIsEmpty || OutOfQueue || resp?.Line == null || resp.Line.Length == 0)
			return null;

		// Same digit pattern as CategoryRegex. When nothing matches, the category stays null and
		// is not taken from _pic.
		Match m = Regex.Match(resp.Paragraph[0], @"\d{1,3}");
		int? categoryNumber = null;
		if (m.Success)
			if (int.TryParse(m.Value, out int n))
				categoryNumber = n;
		string pnr = resp.Line[0].UniqueID.ID;
		DateTime? bookDate = await GetBookDateAsync(context, resp, pnr, ct).ConfigureAwait(false);
		return new GdsQueuePlacementId(pnr, _pcc, _queueNumber, categoryNumber) { BookDate = bookDate };
	}

	/// <summary>
	/// Builds the Next request. removeFromQueue chooses between EB/IB and ER/IP, and commitChanges
	/// picks the first of each pair.
	/// </summary>
	private void BuildRequestNext(bool commitChanges, bool removeFromQueue)
	{
		_request = new QueueAccessRQ();
		QueueAccessRQNavigation queueAccessRQNavigation = new QueueAccessRQNavigation();
		if (removeFromQueue)
		{
			queueAccessRQNavigation.Action = commitChanges ? QueueAccessRQNavigationAction.EB : QueueAccessRQNavigationAction.IB;
		}
		else
		{
			queueAccessRQNavigation.Action = commitChanges ? QueueAccessRQNavigationAction.ER : QueueAccessRQNavigationAction.IP;
		}

		queueAccessRQNavigation.ActionSpecified = true;
		_request.Navigation = queueAccessRQNavigation;
	}

	/// <summary>
	/// Reads the booking date from the reply's paragraphs. Callers check the reply for null
	/// beforehand.
	/// </summary>
	private async Task<DateTime?> GetBookDateAsync(DataContext context, QueueAccessRS resp, string pnr, CancellationToken ct)
	{
		return await GetBookDateAsync(context, resp.Paragraph, pnr, ct);
	}

	/// <summary>
	/// Finds the booking date. Lines after the fifth are scanned; the scan waits for a "REMARKS"
	/// line and stops at "ACCOUNTING DATA". The first remark that matches SplitFromRemarkRegex
	/// decides the result, even when parsing it fails. Without such a remark, the last header line
	/// is parsed instead. Fewer than five lines, or a null PNR, give null.
	/// </summary>
	private async Task<DateTime?> GetBookDateAsync(DataContext context, string[] lines, string pnr, CancellationToken ct)
	{
		if (pnr == null || lines == null || lines.Length < 5)
			return null;

		DateTime? bookDate = null;
		// This is the last header line that matches BookDateRegex. It supplies the PCC for the
		// remark path and the text for the fallback.
		var lastLine = lines.LastOrDefault(x => BookDateRegex.IsMatch(x));
		bool waitRemarks = true;
		foreach (string s in lines.Skip(5))
		{
			if (string.IsNullOrEmpty(s))
				continue;

			if (waitRemarks)
			{
				if ("REMARKS".Equals(s.Trim(), StringComparison.Ordinal))
					waitRemarks = false;
				continue;
			}

			if ("ACCOUNTING DATA".Equals(s.Trim(), StringComparison.Ordinal))
				break;

			Match m = SabreSession.SplitFromRemarkRegex.Match(s);
			if (!m.Success)
				continue;

			// check the time of booking
			if (DateTime.TryParseExact(
					$"{m.Groups["day"].Value}{m.Groups["month"].Value}{m.Groups["year"].Value}/{m.Groups["time"].Value}",
					"ddMMMyy/HHmmss",
					CultureInfo.InvariantCulture,
					DateTimeStyles.None,
					out DateTime dt))
			{
				// The parsed time is read as America/Chicago time and converted to UTC, then to
				// the local time of the office's home city.
				DateTime bookDateUtc = dt.TzToUtc("America/Chicago");
				// we have to find the pcc in the very last header line of the response
				Match lastMatch = BookDateRegex.Match(lastLine ?? string.Empty);
				string pcc = null;
				// The PCC is used only when the header line names this same PNR. Otherwise a null
				// PCC goes to the office lookup.
				if (lastMatch.Success && lastMatch.Groups["pnr"].Value == pnr)
					pcc = lastMatch.Groups["pcc"].Value;
				var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, pcc, false, ct).ConfigureAwait(false);
				if (office != null)
					bookDate =
						(await office.HomeCityAsync(context, ct))
						?.UtcToLocalTime(context, bookDateUtc);
				else
				{
					Serilog.Log.ForContext<QueueAccessFunction>()
						.Fatal(@"No PCC info for {Pcc}. Split line: {Line}", pcc, s);
				}
			}
			else
			{
				Serilog.Log.ForContext<QueueAccessFunction>()
					.Fatal(@"Cannot parse book date from split line {Line}", s);
			}

			// Only the first matching remark is used, whether or not a date came out of it.
			return bookDate;
		}

		// if no split line was found, take the book date from the last header line
		if (lastLine != null)
		{
			// Fallback: there was no matching remark after REMARKS, or the REMARKS line never
			// appeared.
			bookDate = await ParseBookDateAsync(context, pnr, lastLine, ct).ConfigureAwait(false);
		}

		return bookDate;
	}

	/// <summary>
	/// Parses one header line with BookDateRegex. It requires the captured PNR to equal pnr, reads
	/// bookdate as HHmm/ddMMMyy in America/Chicago time, and converts it to the home-city local
	/// time of the captured PCC's office. Every failure is logged at Fatal level and returns null.
	/// </summary>
	public static async Task<DateTime?> ParseBookDateAsync(DataContext context, string pnr, string lastLine, CancellationToken ct)
	{
		DateTime? bookDate = null;
		Match m = BookDateRegex.Match(lastLine);
		if (m.Success && m.Groups["pnr"].Value == pnr)
		{
			if (DateTime.TryParseExact(
					m.Groups["bookdate"].Value,
					"HHmm/ddMMMyy",
					CultureInfo.InvariantCulture,
					DateTimeStyles.None,
					out DateTime dt))
			{
				DateTime bookDateUtc = dt.TzToUtc("America/Chicago");
				var pcc = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, m.Groups["pcc"].Value, false, ct).ConfigureAwait(false);
				if (pcc != null)
					bookDate =
						(await pcc.HomeCityAsync(context, ct))
						?.UtcToLocalTime(context, bookDateUtc);
				else
				{
					Serilog.Log.ForContext<QueueAccessFunction>()
						.Fatal(@"No PCC info for {Pcc}", m.Groups["pcc"].Value);
				}
			}
			else
			{
				Serilog.Log.ForContext<QueueAccessFunction>()
					.Fatal(@"Cannot parse book date from '{LastLine}'", lastLine);
			}
		}
		else
		{
			// treat PNR as not found
			Serilog.Log.ForContext<QueueAccessFunction>()
				.Fatal(@"Cannot parse last line '{LastLine}'", lastLine);
		}

		return bookDate;
	}

	/// <summary>
	/// Same listing request as GetPNRs. Unlike the synchronous version, a null reply or a null Line
	/// array gives null instead of an empty array.
	/// </summary>
	public async Task<GdsQueuePlacementId[]> GetPNRsAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, CancellationToken ct)
	{
		_request = new QueueAccessRQ
		{
			QueueIdentifier = new QueueAccessRQQueueIdentifier[1]
			{
				new QueueAccessRQQueueIdentifier
				{
					PseudoCityCode = pcc,
					Number = queueNumber.ToString(),
					List = new QueueAccessRQQueueIdentifierList
					{
						Ind = true
					}
				}
			}
		};
		if (categoryNumber.HasValue)
		{
			_request.Selection = new QueueAccessRQSelection[1];
			QueueAccessRQSelection queueAccessRQSelection = new QueueAccessRQSelection();
			_request.Selection[0] = queueAccessRQSelection;
			queueAccessRQSelection.Criteria = categoryNumber.ToString();
			queueAccessRQSelection.Function = "PI";
		}

		QueueAccessRS answer = await CallAsync(context, ct).ConfigureAwait(false);
		return answer?.Line
			?.Select(l => new GdsQueuePlacementId(l.UniqueID.ID, pcc, queueNumber, categoryNumber))
			.ToArray();
	}
}
