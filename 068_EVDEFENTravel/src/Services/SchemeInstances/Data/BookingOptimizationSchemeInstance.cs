using System;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.Schemes.Data;

namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
	/// <summary>
	/// Scheme's thread information
	/// </summary>
	public class BookingOptimizationSchemeInstance
	{
		private const String ErrorPrefix = "Error: ";

		/// <summary>
		/// Thread id
		/// </summary>
		public String Id { get; private set; }

		/// <summary>
		/// Thread created date
		/// </summary>
		public DateTime Created { get; private set; }

		/// <summary>
		/// Thread started date
		/// </summary>
		public DateTime? Started { get; private set; }

		/// <summary>
		/// Thread NextRun date
		/// </summary>
		public DateTime? NextRun { get; private set; }

		/// <summary>
		/// Thread finished date
		/// </summary>
		public DateTime? Finished { get; private set; }

		/// <summary>
		/// Thread state 
		/// </summary>
		public WorkItemStateEnum State { get; private set; }

		/// <summary>
		/// Thread processing result
		/// </summary>
		public ProcessingResultEnum? ProcessingResult { get; set; }

		/// <summary>
		/// Thread most important event class
		/// </summary>
		public WorkHistoryItemClassEnum? MostImportantEventClass { get; set; }

		/// <summary>
		/// Is thread contains queued email
		/// </summary>
		public Boolean HasEmails { get; private set; }

		/// <summary>
		/// Has thread mail issues
		/// </summary>
		public Boolean HasEmailIssues { get; private set; }

		/// <summary>
		/// Last critical processing error
		/// </summary>
		public String LastError { get; private set; }

		/// <summary>
		/// Error occured during processing, but scheme was sucessful finished
		/// </summary>
		public string ErrorText { get; private set; }

		/// <summary>
		///  Count of errors took place during processing, but scheme was sucessful finished
		/// </summary>
		public int ErrorCount { get; private set; }

		/// <summary>
		/// Thread scheme Id
		/// </summary>
		public String SchemeId { get; private set; }

		/// <summary>
		/// Scheme's GDS type
		/// </summary>
		public GdsEnum GdsType { get; private set; }

		/// <summary>
		/// Does the scheme instance have any history sessions
		/// </summary>
		public Boolean HasHistory { get; private set; }

		/// <summary>
		/// Thread scheme name
		/// </summary>
		public String SchemeName { get; private set; }

		/// <summary>
		/// Thread scheme type name
		/// </summary>
		public String SchemeTypeName { get; private set; }

		/// <summary>
		/// Is scheme enabled (activated)
		/// </summary>
		public Boolean SchemeEnabled { get; private set; }

		/// <summary>
		/// The detailed scheme state
		/// </summary>
		[PublicAPI]
		public SchemeVersionState SchemeState { get; private set; }

		/// <summary>
		/// The operational currency
		/// </summary>
		[CanBeNull]
		public String SchemeCurrency { get; private set; }

		/// <summary>
		/// The booking pcc
		/// </summary>
		[PublicAPI]
		public String SchemePCC { get; private set; }

		/// <summary>
		/// The run counter
		/// </summary>
		[PublicAPI]
		public Int32 RunCounter { get; private set; }

		/// <summary>
		/// The fail counter
		/// </summary>
		[PublicAPI]
		public Int32 FailCounter { get; private set; }

		/// <summary>
		/// Does thread has critical error
		/// </summary>
		public Boolean HasCriticalError => LastError.IsNotEmpty();

		/// <summary>
		/// Does thread contains any error
		/// </summary>
		[PublicAPI]
		public Boolean HasErrors => HasCriticalError || ErrorCount > 0;

		/// <summary>
		/// Was the scheme instance processed at least once
		/// </summary>
		[PublicAPI]
		public Boolean IsNotProcessedYet
		{
			get
			{
				// Never-started, non-suspended instances count as not processed when a next run is
				// scheduled, or when the state is still Default with no next run at all.
				return !Started.HasValue && State != WorkItemStateEnum.Suspended && (NextRun.HasValue || State == WorkItemStateEnum.Default && ! NextRun.HasValue && !Started.HasValue);
			}
		}

		private BookingOptimizationSchemeInstance()
		{
		}

		/// <summary>
		/// Creates new instance of <see cref="BookingOptimizationSchemeInstance" />.
		/// </summary>
		/// <param name="schemeInstance">The scheme.</param>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		public static async Task<BookingOptimizationSchemeInstance> CreateAsync([NotNull] SchemeInstance schemeInstance, GdsBooking booking, [NotNull] DataContext context, CancellationToken ct)
		{
			if (schemeInstance == null) throw new NullReferenceException(nameof(schemeInstance));
			if (context == null) throw new NullReferenceException(nameof(context));
			// Only the part before the first "/" becomes the Id; "abc/2" gives "abc", and an id
			// without "/" is kept whole.
			var pos = schemeInstance.Id.IndexOf("/", StringComparison.Ordinal);
			var schemeInstanceId = pos != -1 ? schemeInstance.Id.Substring(0, pos) : schemeInstance.Id;
			// Only the displayed error is cut to a tooltip; ErrorText keeps the full text.
			var result = new BookingOptimizationSchemeInstance()
			{
				Id = schemeInstanceId,
				Created = schemeInstance.Created,
				Started = schemeInstance.Started,
				NextRun = schemeInstance.NextRun,
				Finished = schemeInstance.Finished,
				State = schemeInstance.State,
				ProcessingResult = schemeInstance.ProcessingResult,
				MostImportantEventClass = schemeInstance.MostImportantEventClass,
				RunCounter = schemeInstance.RunCounter,
				FailCounter = schemeInstance.FailCounter,
				HasEmails = schemeInstance.HasEmail,
				LastError = GetLastErrorTooltip(schemeInstance.LastError),
				ErrorText = schemeInstance.ErrorText,
				HasHistory = HistoryView.HasHistorySessions(context, schemeInstance.GuidId),
				ErrorCount = schemeInstance.ErrorCount ?? 0,
            };
			var scheme = await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);
			// State and enablement come from the last activated version of the scheme, not from
			// the version this instance ran.
			var actualScheme = scheme != null ? await SchemeService.LoadLastActivatedAsync(scheme.SchemeGuid, context, ct).ConfigureAwait(false) : null;
			result.SchemeId = scheme != null ? scheme.Id : string.Empty;
			// A scheme that can no longer be loaded is shown under the name "<deleted>", with
			// empty id and type name.
			result.SchemeName = scheme != null ? scheme.Name : "<deleted>";
			result.SchemeTypeName = scheme != null && scheme.SchemeType != null ? scheme.SchemeType.Name : String.Empty;
			result.SchemeEnabled = actualScheme != null && actualScheme.State == SchemeStateEnum.Enabled;
			if (scheme != null)
				result.SchemeState = SchemeService.GetSchemeState(scheme, actualScheme);

			// The scheme is dereferenced here without the null check used above.
			result.SchemePCC = scheme.GetOperationalPcc();
			// The "OBJECTPCC" marker is swapped for the booking's creation PCC, but only when a
			// booking was passed in; otherwise the marker stays.
			if (result.SchemePCC == "OBJECTPCC")
				if (booking != null)
					result.SchemePCC = booking.CreationPcc;

			// When the scheme gives no GDS type, the instance's own type is used instead.
			result.GdsType = scheme?.GetGdsType() ?? GdsEnum.Unknown;
			if (result.GdsType == GdsEnum.Unknown)
				result.GdsType = schemeInstance.GetGdsType();
			// A currency is reported only for optimization scheme types; an empty currency becomes
			// null.
			result.SchemeCurrency = scheme != null && scheme.SchemeType is GdsOptimizationSchemeType ? ((GdsOptimizationSchemeType)scheme.SchemeType).GetOperationalCurrency(context).NullIfEmpty() : null;
			if (result.HasEmails)
			{
				// The e-mails are read only when the instance says it has any, which avoids the
				// query otherwise.
				var emails = (await schemeInstance.GetEmailsAsync(context, ct).ConfigureAwait(false))
					.OrderByDescending(n => n.Sent).ToList();
				// An issue is an e-mail that was tried at least once and still is not sent;
				// e-mails never tried do not count.
				result.HasEmailIssues = emails.Any(n => !n.IsSent && n.SendCount > 0);
			}
			else
			{
				result.HasEmailIssues = false;
			}
			return result;
		}

		/// <summary>
		/// Creates new instance of <see cref="BookingOptimizationSchemeInstance" />.
		/// </summary>
		/// <param name="schemeInstance">The scheme.</param>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		public static BookingOptimizationSchemeInstance Create(SchemeInstance schemeInstance, DataContext context)
		{
			if (schemeInstance == null) throw new NullReferenceException("schemeInstance");
			if (context == null) throw new NullReferenceException("context");
			var pos = schemeInstance.Id.IndexOf("/", StringComparison.Ordinal);
			var schemeInstanceId = pos != -1 ? schemeInstance.Id.Substring(0, pos) : schemeInstance.Id;
			var result = new BookingOptimizationSchemeInstance()
			{
				Id = schemeInstanceId,
				Created = schemeInstance.Created,
				Started = schemeInstance.Started,
				NextRun = schemeInstance.NextRun,
				Finished = schemeInstance.Finished,
				State = schemeInstance.State,
				ProcessingResult = schemeInstance.ProcessingResult,
				MostImportantEventClass = schemeInstance.MostImportantEventClass,
				RunCounter = schemeInstance.RunCounter,
				FailCounter = schemeInstance.FailCounter,
				HasEmails = schemeInstance.HasEmail,
				LastError = GetLastErrorTooltip(schemeInstance.LastError),
				ErrorText = schemeInstance.ErrorText,
				HasHistory = HistoryView.HasHistorySessions(context, schemeInstance.GuidId),
				ErrorCount = schemeInstance.ErrorCount ?? 0
			};
			// Unlike CreateAsync, a missing scheme here leaves SchemeId and SchemeTypeName null
			// rather than empty.
			var scheme = schemeInstance.GetScheme(context);
			var actualScheme = scheme != null ? SchemeService.LoadLastActivated(scheme.SchemeGuid, context) : null;
			result.SchemeId = scheme?.Id;
			result.SchemeName = scheme?.Name ?? "<deleted>";
			result.SchemeTypeName = scheme?.SchemeType?.Name;
			result.SchemeEnabled = actualScheme != null && actualScheme.State == SchemeStateEnum.Enabled;
			if (scheme != null)
				result.SchemeState = SchemeService.GetSchemeState(scheme, actualScheme);

			// This overload never substitutes the booking PCC and never sets GdsType, which stays
			// at its default.
			result.SchemePCC = scheme?.SchemeType is GdsSchemeType gdsType ? gdsType.GetOperationalPcc() ?? String.Empty : string.Empty;
			result.SchemeCurrency = scheme != null && scheme.SchemeType is GdsOptimizationSchemeType ? ((GdsOptimizationSchemeType)scheme.SchemeType).GetOperationalCurrency(context).NullIfEmpty() : null;
			if (result.HasEmails)
			{
				var emails = schemeInstance.GetEmails(context).OrderByDescending(n => n.Sent).ToList();
				result.HasEmailIssues = emails.Any(n => !n.IsSent && n.SendCount > 0);
			}
			else
			{
				result.HasEmailIssues = false;
			}
			return result;
		}

		/// <summary>
		/// Returns null for empty text or the literal "null", so HasCriticalError is then false.
		/// </summary>
		private static String GetLastErrorTooltip(String error)
		{
			if (error.IsEmpty() || error.Trim().EqualsIgnoreCase("null"))
				return null;
			// The text is cut where the stack trace begins; "Boom\r\n  at X" gives "Boom...".
			var pos = error.IndexOf("\r\n  at ");
			// With no stack trace, or one at position 0, the cut is at 500 characters, and shorter
			// text is returned whole.
			if (pos <= 0) pos = 500;
			return error.Length > pos ? (error.Substring(0, pos) + "...") : error;
		}

		/// <summary>
		/// Creates new instance of <see cref="BookingOptimizationSchemeInstance" />.
		/// </summary>
		/// <param name="reader">The db data reader.</param>
		/// <returns></returns>
		public static BookingOptimizationSchemeInstance Create(DbDataReader reader)
		{
			var result = new BookingOptimizationSchemeInstance();
			result.Id = reader.GetGuid(0).ToString();
			result.Created = reader.GetUtcDateTime(1);
			result.Started = reader.GetSafeUtcDateTime(2);
			result.NextRun = reader.GetSafeUtcDateTime(3);
			// The stored integer is turned into the enum by parsing its text form.
			result.State = reader.GetSafeInt(4).ToString().Parse<WorkItemStateEnum>();
			result.ProcessingResult = ProcessingResultEnum.Success;
			result.MostImportantEventClass = null;
			// Any non-empty value in column 5 counts as having e-mails.
			result.HasEmails = reader.GetSafeString(5)?.Length > 0;
			// Unlike the other overloads, the error is taken as stored, without the tooltip cut.
			result.LastError = reader.GetSafeString(6);
			result.SchemeId = reader.GetString(7);
			result.HasHistory = true;
			result.SchemeEnabled = true;
			return result;
		}

		/// <summary>
		/// Gets the short text for scheme instance processing result.
		/// </summary>
		/// <param name="errorText">The error text.</param>
		/// <returns></returns>
		public static String GetLastErrorFromErrorText(String errorText)
		{
			// Empty or null input is returned unchanged.
			if (errorText.IsEmpty()) return errorText;
			errorText = errorText.Trim('\n', '\r');
			// Only the last block after a blank line is kept, with its leading newline; Trim just
			// above drops surrounding line breaks so a trailing blank line cannot empty the
			// result.
			var pos = errorText.LastIndexOf(Environment.NewLine + Environment.NewLine);
			if (pos != -1)
				errorText = errorText.Substring(pos + Environment.NewLine.Length);
			// Text after the first "Error: ", matched ignoring case, is what remains; "x Error:
			// Timeout" gives "Timeout".
			pos = errorText.IndexOf(ErrorPrefix, StringComparison.InvariantCultureIgnoreCase);
			if (pos != -1)
				errorText = errorText.Substring(pos + ErrorPrefix.Length);
			return errorText;
		}
	}
}
