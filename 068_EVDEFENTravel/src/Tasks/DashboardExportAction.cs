/*
 * Collects booking data for a chosen list of scheme instance ids in batches, turns it into an
 * Excel workbook and saves an email with that workbook for the requesting user, along with a text
 * summary of the dashboard filters. If anything fails, it saves a short failure email instead.
 * OnDoActionAsync drives the whole flow. It switches the shared DataContext into a read-only,
 * no-locking mode and stores the generic variables on it, then restores all of this in its finally
 * block. GetExportEmailBody builds the HTML and plain-text bodies, using AddTagFilterDescription
 * for tag filters, and GetErrorEmailBody builds the failure text. The public properties carry the
 * request and must be set before the action runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.Export;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Travel.Services.Bookings;

namespace EVDEFEN.Travel.Tasks
{
	public class DashboardExportAction : WatchdogActionBase
	{
		/// <summary>
		/// The size of the instances list to be processed at one iteration
		/// </summary>
		private const int ExportBatchSize = 100;

		#region Error Messages

		/// <summary>
		/// The main error message. Line 1
		/// </summary>
		private const string ErrorMessage_Line1 = "Unfortunately, an error occurred during the export to Excel.";

		/// <summary>
		/// The main error message. Line 2
		/// </summary>
		private const string ErrorMessage_Line2 = "The export could not be created.";

		#endregion Error Messages

		#region Public Properties

		/// <summary>
		/// Gets or sets all instances count selected (but not all instances can be in the SchemeInstanceIdList)
		/// </summary>
		public int TotalCount { get; set; }

		/// <summary>
		/// Gets or sets the user name recepient
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Gets or sets the user email recepient
		/// </summary>
		public string UserEmail { get; set; }

		/// <summary>
		/// Gets or sets the user culture
		/// </summary>
		public string UserCulture { get; set; }

		/// <summary>
		/// Gets or sets the grid columns list
		/// </summary>
		public TableSettings Settings { get; set; }

		/// <summary>
		/// Gets or sets the selected instances list
		/// </summary>
		public IList<string> SchemeInstanceIdList { get; set; }

		/// <summary>
		/// Gets or sets the filters design time values
		/// </summary>
		public PriceOptimizerMonitorFilters Filters { get; set; }

		#endregion Public Properties

		#region Constructors

		public DashboardExportAction()
			: base(typeof(ActionResultAnswer))
		{
		}

		#endregion Constructors

		#region Public Methods

		public override bool HasProperties => true;

		/// <summary>
		/// Asynchronously run main action
		/// </summary>
		/// <param name="result">ActionResultAnswer</param>
		/// <param name="context">DataContext</param>
		/// <param name="ct">Cancellation</param>
		public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
		{
			// Labels the business context with the work item's type and id, using "Unknown" when
			// WorkItem is null. The matching PopBusinessContext(1) in finally removes it on every
			// path.
			context.PushBusinessContext($"Dashboard export. Instance type=\"{result.WorkItem?.GetType().Name ?? "Unknown"}\"; InstanceId=\"{result.WorkItem?.Id ?? "Unknown"}\"");

			// One timestamp feeds both the subject and the attachment name, so the two always show
			// the same moment.
			var exportTime = DateTime.UtcNow.ToBackOfficeTime();
			var subject = $"Export of dashboard {exportTime.ToCultureShortDateString()} at {exportTime.ToCultureShortTimeString()}";

			// A null result becomes an empty list, so ToExcel and the context entry below never
			// receive null.
			var variables = await VariablesService.GetAllVariablesAsync(context, true, VariableScope.Generic, default, ct).ConfigureAwait(false) ?? new List<IVariable>();

			// The caller's settings are saved here because this context is shared; finally puts
			// them back even when the export throws.
			var oldCacheUse = context.CacheUse;
			var oldBackendHints = context.BackendHints;

			// The export only reads data: the database is checked directly, and summary fields,
			// locking and audit trail are turned off.
			context.CacheUse = CacheUseHint.CheckDBOnly; // pessimistic R/O
			context.BackendHints = BackendHintEnum.NoXSummaryFields | BackendHintEnum.NoLocking | BackendHintEnum.NoAuditTrail;
			// Makes the variable list available to code that runs with this context. finally sets
			// the key to null so the list does not stay on the context after the export.
			context["EXPORT_CUSTOM_VARIANLE_LIST_KEY"] = variables;

			try
			{
				// Sets the cultures for the rest of the try block and disposes them at its end. An
				// unknown UserCulture name makes GetCultureInfo throw, which ends in the failure
				// email.
				using var _ = new CultureDomain(CultureDomain.UnitedKingdomCultureInfo, CultureInfo.GetCultureInfo(UserCulture));

				var offset = 0;
				var sw = Stopwatch.StartNew();

				var bookings = new List<BookingOptimizationExportDto>();

				// Get dashboard instances from selected bookings in batches
				while (offset < SchemeInstanceIdList.Count)
				{
					// Called once per batch so that a long export keeps reporting progress. The
					// null-conditional allows the action to run with no watchdog.
					Watchdog?.Alive();

					// For 250 ids the loop runs at offsets 0, 100 and 200 and takes batches of
					// 100, 100 and 50.
					var idBatch = SchemeInstanceIdList.Skip(offset).Take(ExportBatchSize).ToList();

					sw.Restart();

					// The service may return fewer bookings than ids were asked for, which is why
					// the log below records both counts.
					var bookingBatch = await BookingListServiceAsync.GetBookingBriefDtoWithProfitsListAsync(context, idBatch, Watchdog, ct).ConfigureAwait(false);

					_logger.Debug(
						"Dashboard export: batch with {BatchSize} instances is finished (offset is {Offset}), {TicketCount} instances were received for {TimePeriod} ms",
						idBatch.Count,
						offset,
						bookingBatch.Count,
						sw.ElapsedMilliseconds);

					bookings.AddRange(bookingBatch);

					// The offset moves by the full batch size, whatever count came back. With an
					// empty id list the loop never runs and the workbook is built from no
					// bookings.
					offset += ExportBatchSize;
				}

				Watchdog?.Alive();

				sw.Restart();

				// TotalCount is passed alongside the bookings actually loaded, so the workbook can
				// reflect both numbers.
				var content = DashboardExportService.ToExcel(bookings, TotalCount, Settings, variables, UserName, context, ct, Watchdog, _logger);

				_logger.Debug("Dashboard export: Excel file with {BatchSize} instances is created for {TimePeriod} ms", bookings.Count, sw.ElapsedMilliseconds);

				var htmlBody = string.Empty;
				var plainBody = string.Empty;

				// Both bodies are derived from the loaded bookings and the filters, and they
				// replace the empty strings above.
				GetExportEmailBody(bookings, Filters, subject, context, out htmlBody, out plainBody);

				// Send export email
				var email = new EVDEFEN.Mail.Email
				{
					To = UserEmail,
					Subject = subject,
					Priority = MimeKit.MessageImportance.Normal,
					HtmlBody = htmlBody,
					PlainBody = plainBody,
					AttachmentFileName = GetFileName(exportTime),
					EmailType = EmailTypeEnum.DashboardExport,
					Attachment = content
				};

				// Saving the email is the last step of the success path. If it throws, the catch
				// below saves a failure email instead.
				await email.SaveAsync(context, false, ct).ConfigureAwait(false);

				_logger.Debug("Dashboard export: email with export was sent");

				return ActionStateEnum.Completed;
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "{OnDoActionAsyncName}: unable to generate Dashboard export", "OnDoActionAsync");

				// The failure email has no attachment, and its subject is the normal subject with
				// " failed" appended.
				GetErrorEmailBody(out var htmlBody, out var plainBody);

				var email = new EVDEFEN.Mail.Email
				{
					To = UserEmail,
					Subject = $"{subject} failed",
					Priority = MimeKit.MessageImportance.Normal,
					HtmlBody = htmlBody,
					PlainBody = plainBody,
					EmailType = EmailTypeEnum.DashboardExport
				};

				// An exception thrown here is not caught, so it leaves the method after finally
				// has restored the context.
				await email.SaveAsync(context, false, ct).ConfigureAwait(false);

				return ActionStateEnum.Error;
			}
			finally
			{
				// Runs on success, on error, and when the failure email itself throws.
				context.CacheUse = oldCacheUse;
				context.BackendHints = oldBackendHints;
				context["EXPORT_CUSTOM_VARIANLE_LIST_KEY"] = null;
				context.PopBusinessContext(1);
			}
		}

		#endregion Public Methods

		#region Protected Properties

		protected override string DefaultTitle => "Dashboard export".Localize();

		#endregion Protected Properties

		#region Internal Methods

		/// <summary>
		/// Formats the time as year-month-day and hour.minute, using a dot rather than a colon so
		/// the name has no colon in it.
		/// </summary>
		public static string GetFileName(DateTime exportTime)
		{
			return "Export of dashboard {0:yyyy-MM-dd} at {0:HH.mm}.xlsx".FormatWith(exportTime);
		}

		#endregion Internal Methods

		#region Private Methods

		private static readonly Serilog.ILogger _logger = Serilog.Log.Logger.ForContext(typeof(DashboardExportAction));

		private static async Task<IList<IVariable>> GetVariablesAsync(DataContext context, CancellationToken ct)
		{
			return await VariablesService.GetAllVariablesAsync(context, true, VariableScope.Generic, default, ct).ConfigureAwait(false);
		}

		#endregion Private Methods

		/// <summary>
		/// Builds the two bodies in parallel: each line goes into the HTML as a paragraph or as
		/// text ending in &lt;br&gt;, and into the plain text as a line of its own. filters must
		/// not be null, because its Empty property is read unconditionally.
		/// </summary>
		internal static void GetExportEmailBody(
			IList<BookingOptimizationExportDto> bookings,
			PriceOptimizerMonitorFilters filters,
			string subject,
			DataContext context,
			out string htmlBody,
			out string plainBody)
		{
			var plainBodyBuilder = new StringBuilder();
			var htmlBodyBuilder = new StringBuilder();

			htmlBodyBuilder.Append("<!DOCTYPE HTML PUBLIC \" -//W3C//DTD HTML 4.0 Transitional//EN\">" + Environment.NewLine);
			htmlBodyBuilder.Append("<html>" + Environment.NewLine);
			htmlBodyBuilder.Append("<body leftmargin=\"0\" marginwidth=\"0\" topmargin=\"0\" marginheight=\"0\" offset=\"0\">" + Environment.NewLine);

			// With 1 booking the text ends "1 record."; with 1234 bookings N0 gives "1,234
			// records." in an English culture, since the active culture picks the separator.
			var initialMessage = "{0} resulted in {1:N0} {2}.".FormatWith(subject, bookings.Count, bookings.Count == 1
				? "record"
				: "records");

			htmlBodyBuilder.AppendFormat("<p>{0}</p>", initialMessage);
			plainBodyBuilder.AppendLine(initialMessage);
			plainBodyBuilder.AppendLine();

			// The filter section appears only when the filters are not empty. Inside it, each line
			// is written only when that filter narrows the selection.
			if (!filters.Empty)
			{
				htmlBodyBuilder.AppendFormat("<strong>Filters used:</strong><br>");
				plainBodyBuilder.AppendLine("Filters used:");

				string caption;

				// caption is reused by the switches that follow. Each default branch resets it to
				// null, so a state not listed adds no line.
				switch (filters.Active)
				{
					case FilterActiveState.Yes:
						caption = "Only active";
						break;

					case FilterActiveState.No:
						caption = "Only not active";
						break;

					case FilterActiveState.CompletedWithNoItinerary:
						caption = "Only inactive without itinerary";
						break;

					case FilterActiveState.CompletedWithItinerary:
						caption = "Only inactive with itinerary";
						break;

					case FilterActiveState.Disabled:
						caption = "Only disabled";
						break;

					default:
						caption = null;
						break;
				}

				if (caption.IsNotEmpty())
				{
					htmlBodyBuilder.AppendFormat("{0}<br>", caption);
					plainBodyBuilder.AppendLine(caption);
				}

				switch (filters.Ticketed)
				{
					case FilterTicketedState.Yes:
						caption = "Only ticketed reservations";
						break;

					case FilterTicketedState.No:
						caption = "Only not ticketed reservations";
						break;

					case FilterTicketedState.Partial:
						caption = "Partially ticketed reservations";
						break;

					default:
						caption = null;
						break;
				}

				if (caption.IsNotEmpty())
				{
					htmlBodyBuilder.AppendFormat("{0}<br>", caption);
					plainBodyBuilder.AppendLine(caption);
				}

				switch (filters.Improved)
				{
					case Logical3State.Yes:
						caption = "Only optimized reservations";
						break;

					case Logical3State.No:
						caption = "Only not optimized reservations";
						break;

					default:
						caption = null;
						break;
				}

				if (caption.IsNotEmpty())
				{
					htmlBodyBuilder.AppendFormat("{0}<br>", caption);
					plainBodyBuilder.AppendLine(caption);
				}

				// A custom range prints its start and end dates. Any other range type prints its
				// readable name in lower case, after the capitalized period type.
				if (filters.PeriodType != FilterPeriodType.None && filters.PeriodTimeLimit != null)
				{
					var periodValue = filters.PeriodTimeLimit.Type == DateRangeType.Custom
						? "{0} - {1}".FormatWith(filters.PeriodTimeLimit.StartDate.ToCultureShortDateString(), filters.PeriodTimeLimit.EndDate.ToCultureShortDateString())
						: filters.PeriodTimeLimit.Type.ToHumanString().ToLower();

					caption = "{0}: {1}".FormatWith(filters.PeriodType.ToHumanString().ToCapitalize(), periodValue);

					htmlBodyBuilder.AppendFormat("{0}<br>", caption);
					plainBodyBuilder.AppendLine(caption);
				}

				// Only the number of selected GDS types is compared with all possible types; when
				// they differ, every selected type is listed.
				if (filters.GDSTypes.Count != GdsBackendBase.PossibleGdsTypes.Length)
				{
					caption = "GDS: '" + string.Join("','", filters.GDSTypes) + "'";

					htmlBodyBuilder.AppendFormat("{0}<br>", caption);
					plainBodyBuilder.AppendLine(caption);
				}

				// The same count-based test applies to scheme types, measured against the
				// dashboard scheme types.
				if (filters.SchemeTypes.Count != SchemeHelper.GetDashboardSchemeTypes().Count)
				{
					caption = "Scheme types: '" + string.Join("','", filters.SchemeTypes) + "'";

					htmlBodyBuilder.AppendFormat("{0}<br>", caption);
					plainBodyBuilder.AppendLine(caption);
				}

				// The heading is written only if at least one tag id resolves to a name, because
				// AddTagFilterDescription returns an empty string otherwise.
				if (filters.TagIdList.Any() || filters.NotTagIdList.Any())
				{
					var tagCaption = AddTagFilterDescription(filters.TagIdList, filters.NotTagIdList, filters.TagOperator, DashboardSettings.Tags);

					if (tagCaption.IsNotEmpty())
					{
						htmlBodyBuilder.AppendFormat("<strong>Instance tags:</strong><br>");
						plainBodyBuilder.AppendLine("Instance tags:");

						htmlBodyBuilder.AppendFormat(tagCaption + "<br>");
						plainBodyBuilder.AppendLine(tagCaption);
					}
				}

				if (filters.BookingTagIdList.Any() || filters.NotBookingTagIdList.Any())
				{
					var tagCaption = AddTagFilterDescription(filters.BookingTagIdList, filters.NotBookingTagIdList, filters.BookingTagOperator, DashboardSettings.BookingTags);

					if (tagCaption.IsNotEmpty())
					{
						htmlBodyBuilder.AppendFormat("<strong>Reservation tags:</strong><br>");
						plainBodyBuilder.AppendLine("Reservation tags:");

						htmlBodyBuilder.AppendFormat(tagCaption + "<br>");
						plainBodyBuilder.AppendLine(tagCaption);
					}
				}

				// Unclassified means no error filter. Warning, Error and Fatal get friendly words,
				// and any other value prints its enum name.
				if (filters.ErrorType != WorkHistoryItemClassEnum.Unclassified)
				{
					var errorCaption = filters.ErrorType switch
					{
						WorkHistoryItemClassEnum.Warning => "warnings",
						WorkHistoryItemClassEnum.Error => "errors",
						WorkHistoryItemClassEnum.Fatal => "critical errors",
						_ => filters.ErrorType.ToString(),
					};

					caption = "Has {0}".FormatWith(errorCaption);

					if (filters.ErrorSearch.IsNotEmpty())
						caption += " containing \"{0}\"".FormatWith(filters.ErrorSearch);

					htmlBodyBuilder.AppendFormat("{0}<br>", caption);
					plainBodyBuilder.AppendLine(caption);
				}

				htmlBodyBuilder.Append("<br>");
				plainBodyBuilder.AppendLine();
			}

			// Bookings without a last scheme instance are skipped. Each scheme name appears once,
			// sorted with the default string comparer.
			var schemes = bookings
				.Where(n => n.LastSchemeInstance is not null)
				.Select(n => n.LastSchemeInstance.SchemeName)
				.Distinct()
				.OrderBy(n => n)
				.ToList();

			if (schemes.Any())
			{
				htmlBodyBuilder.AppendFormat("<strong>Reservations were processed according to the following schemes::</strong>");
				plainBodyBuilder.AppendLine("Reservations were processed according to the following schemes::");

				foreach (var scheme in schemes)
				{
					htmlBodyBuilder.AppendFormat("<br>{0}", scheme);
					plainBodyBuilder.AppendLine(scheme);
				}
			}

			htmlBodyBuilder.Append("</body>" + Environment.NewLine);
			htmlBodyBuilder.Append("</html>");

			htmlBody = htmlBodyBuilder.ToString();
			plainBody = plainBodyBuilder.ToString();
		}

		/// <summary>
		/// Ids that FindTag cannot resolve are dropped. For example, allowed tags A and B with the
		/// Or operator and excluded tag C give "Tagged with 'A' or 'B' and not tagged with 'C'.".
		/// With only C, the result is "Not tagged with 'C'.". The operator text is the enum name in
		/// lower case, and the excluded tags are always joined with "and".
		/// </summary>
		private static string AddTagFilterDescription(IList<int> tagIdList, IList<int> notTagIdList, LogicOperationEnum tagOperator, TagCollection allTags)
		{
			var allowedTags = tagIdList
				.Select(n => allTags.FindTag(n)?.Name)
				.Where(n => n != null)
				.ToList();

			var notAllowedTags = notTagIdList
				.Select(n => allTags.FindTag(n)?.Name)
				.Where(n => n != null)
				.ToList();

			var caption = string.Empty;

			if (allowedTags.Any())
			{
				caption = "Tagged with '" + string.Join("' " + tagOperator.ToString().ToLower() + " '", allowedTags) + "'";
			}

			if (notAllowedTags.Any())
			{
				caption += caption.IsNotEmpty() ? " and not tagged with '" : "Not tagged with '";
				caption += string.Join("' and '", notAllowedTags) + "'";
			}

			if (caption.IsNotEmpty())
				caption += ".";

			return caption;
		}

		/// <summary>
		/// The text is fixed and does not depend on the request, so the failure email never repeats
		/// the filters or counts.
		/// </summary>
		public static void GetErrorEmailBody(out string htmlBody, out string plainBody)
		{
			var plainBodyBuilder = new StringBuilder();
			var htmlBodyBuilder = new StringBuilder();

			htmlBodyBuilder.Append("<!DOCTYPE HTML PUBLIC \" -//W3C//DTD HTML 4.0 Transitional//EN\">" + Environment.NewLine);
			htmlBodyBuilder.Append("<html>" + Environment.NewLine);
			htmlBodyBuilder.Append("<body leftmargin=\"0\" marginwidth=\"0\" topmargin=\"0\" marginheight=\"0\" offset=\"0\">" + Environment.NewLine);

			htmlBodyBuilder.AppendFormat("<p>{0}</p>", ErrorMessage_Line1);

			plainBodyBuilder.AppendLine(ErrorMessage_Line1);
			plainBodyBuilder.AppendLine();

			htmlBodyBuilder.AppendFormat("<p>{0}</p>", ErrorMessage_Line2);

			plainBodyBuilder.AppendLine(ErrorMessage_Line2);
			plainBodyBuilder.AppendLine();

			htmlBodyBuilder.Append("</body>" + Environment.NewLine);
			htmlBodyBuilder.Append("</html>");

			htmlBody = htmlBodyBuilder.ToString();
			plainBody = plainBodyBuilder.ToString();
		}
	}
}
