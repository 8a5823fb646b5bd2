/*
 * Resolves report types by name, creates report configurations and templates by reflection, and
 * loads, saves and marks as deleted report instances and saved report configurations through a
 * DataContext. ReportManager.ReportTemplates holds the type-name strings: GetAllReportTypes
 * exposes each type's short name as the item value, and the other methods take that value back as
 * reportTypeName. The save helpers turn a false result into an exception. The delete methods set
 * Deleted and DeletedBy and then go through those same save helpers, so their checks and failures
 * also apply to deletion. Rendered reports are looked up by instance id, optionally narrowed by
 * render type, with a generated fallback file name.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Reports.V2;
using EVDEFEN.Reports.V2.BackofficeMismatches;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.GdsFunctionCallStat;
using EVDEFEN.Reports.V2.LostProfit;
using EVDEFEN.Reports.V2.MailBounces;
using EVDEFEN.Reports.V2.OptimizationProfit;
using EVDEFEN.Reports.V2.ProcessedBookings;
using EVDEFEN.Reports.V2.Refunded;
using EVDEFEN.Reports.V2.RefundedInfoFromGds;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Reports.V2.TagStat;
using EVDEFEN.Reports.V2.WebLinkCheck;

namespace EVDEFEN.Web.Services.Reports
{
	public static class ReportService
	{
		public const int MaxItemLimit = 1000;

		#region Report templates

		/// <summary>
		/// Each template is created with its parameterless constructor only to read its display
		/// Name. Every entry must resolve through Type.GetType and have such a constructor. The
		/// item Value is the short type name, such as "TagStatTemplate", which is the form the name
		/// comparisons below expect.
		/// </summary>
		public static IList<ListItem> GetAllReportTypes()
		{
			var reportItems = new List<ListItem>();

			// Retrieve all report definitions
			foreach (string templateTypeName in ReportManager.ReportTemplates)
			{
				var templateType = Type.GetType(templateTypeName);
				var template = Activator.CreateInstance(templateType) as IReportTemplate;

				reportItems.Add(new ListItem { Value = templateType.Name, Text = template.Name });
			}

			return reportItems;
		}

		/// <summary>
		/// New configurations start as Daily with no start or end date. The chosen configuration
		/// type must have a constructor that takes a ReportGenerationPeriod. An unknown name throws
		/// from GetConfigurationType before anything is created.
		/// </summary>
		public static ReportConfigBase GetNewConfiguration(string reportTypeName)
		{
			var generationPeriod = new ReportGenerationPeriod
			{
				PeriodType = ReportGenerationPeriodEnum.Daily,
				StartDate = null,
				EndDate = null
			};

			var template = GetConfigurationType(reportTypeName);
			var config = Activator.CreateInstance(template, generationPeriod) as ReportConfigBase;
			return config;
		}

		/// <summary>
		/// The template type is resolved by substring search in GetReportType, not by the exact
		/// name lists used for configurations. It must have a constructor that accepts the
		/// configuration.
		/// </summary>
		public static IReportTemplate GetNewReportTemplate(string reportTypeName, ReportConfigBase config)
		{
			var type = GetReportType(reportTypeName);
			var instance = Activator.CreateInstance(type, config) as IReportTemplate;
			return instance;
		}

		/// <summary>
		/// The configuration argument is dynamic and must expose ToObject&lt;T&gt;. The
		/// case-insensitive report name picks the concrete type. These ten names match those in
		/// GetConfigurationType, so a new report type has to be added to both methods.
		/// </summary>
		public static ReportConfigBase ParseConfiguration(string reportTypeName, dynamic configuration)
		{
			if ("OptimizationProfitReportTemplate".EqualsIgnoreCase(reportTypeName))
				return (OptimizationProfitReportConfiguration)configuration.ToObject<OptimizationProfitReportConfiguration>();

			if ("LostProfitReportTemplate".EqualsIgnoreCase(reportTypeName))
				return (LostProfitReportConfiguration)configuration.ToObject<LostProfitReportConfiguration>();

			if ("GdsFunctionCallStatTemplate".EqualsIgnoreCase(reportTypeName))
				return (GdsFunctionCallStatConfiguration)configuration.ToObject<GdsFunctionCallStatConfiguration>();

			if ("TagStatTemplate".EqualsIgnoreCase(reportTypeName))
				return (TagStatConfiguration)configuration.ToObject<TagStatConfiguration>();

			if ("BackofficeMismatchesTemplate".EqualsIgnoreCase(reportTypeName))
				return (BackofficeMismatchesConfiguration)configuration.ToObject<BackofficeMismatchesConfiguration>();

			if ("MailBouncesTemplate".EqualsIgnoreCase(reportTypeName))
				return (MailBouncesConfiguration)configuration.ToObject<MailBouncesConfiguration>();

			if ("RefundedInfoFromGdsReportTemplate".EqualsIgnoreCase(reportTypeName))
				return (RefundedInfoFromGdsReportConfiguration)configuration.ToObject<RefundedInfoFromGdsReportConfiguration>();

			if ("ProcessedBookingsTemplate".EqualsIgnoreCase(reportTypeName))
				return (ProcessedBookingsConfiguration)configuration.ToObject<ProcessedBookingsConfiguration>();

			if ("WebLinkCheckTemplate".EqualsIgnoreCase(reportTypeName))
				return (WebLinkCheckConfiguration)configuration.ToObject<WebLinkCheckConfiguration>();

			if ("RefundedReportTemplate".EqualsIgnoreCase(reportTypeName))
				return (RefundedReportConfiguration)configuration.ToObject<RefundedReportConfiguration>();

			throw new Exception($@"Unknown report type: ""{reportTypeName}"".");
		}

		private static Type GetConfigurationType(string reportTypeName)
		{
			if ("OptimizationProfitReportTemplate".EqualsIgnoreCase(reportTypeName))
				return typeof(OptimizationProfitReportConfiguration);

			if ("LostProfitReportTemplate".EqualsIgnoreCase(reportTypeName))
				return typeof(LostProfitReportConfiguration);

			if ("GdsFunctionCallStatTemplate".EqualsIgnoreCase(reportTypeName))
				return typeof(GdsFunctionCallStatConfiguration);

			if ("TagStatTemplate".EqualsIgnoreCase(reportTypeName))
				return typeof(TagStatConfiguration);

			if ("BackofficeMismatchesTemplate".EqualsIgnoreCase(reportTypeName))
				return typeof(BackofficeMismatchesConfiguration);

			if ("MailBouncesTemplate".EqualsIgnoreCase(reportTypeName))
				return typeof(MailBouncesConfiguration);

			if ("RefundedInfoFromGdsReportTemplate".EqualsIgnoreCase(reportTypeName))
				return typeof(RefundedInfoFromGdsReportConfiguration);

			if ("ProcessedBookingsTemplate".EqualsIgnoreCase(reportTypeName))
				return typeof(ProcessedBookingsConfiguration);

			if ("WebLinkCheckTemplate".EqualsIgnoreCase(reportTypeName))
				return typeof(WebLinkCheckConfiguration);

			if ("RefundedReportTemplate".EqualsIgnoreCase(reportTypeName))
				return typeof(RefundedReportConfiguration);

			throw new Exception($@"Unknown report type: ""{reportTypeName}"".");
		}

		/// <summary>
		/// A stored Weekly period is rewritten in place to one of the explicit weekly variants,
		/// based on the back-office culture. If the culture's first day is Monday it becomes
		/// WeeklyMonToSun; any other first day, such as Sunday, gives WeeklySunToSat. A null config
		/// makes the ?. comparison false, so null is returned unchanged, and other period types
		/// pass through untouched.
		/// </summary>
		public static ReportConfigBase AdjustReportConfigurationToLastVersion(ReportConfigBase config)
		{
			if (config?.GenerationPeriod.PeriodType == ReportGenerationPeriodEnum.Weekly)
			{
				config.GenerationPeriod.PeriodType = GlobalSettings.BackofficeCulture.DateTimeFormat.FirstDayOfWeek == DayOfWeek.Monday
					? ReportGenerationPeriodEnum.WeeklyMonToSun
					: ReportGenerationPeriodEnum.WeeklySunToSat;
			}

			return config;
		}

		#endregion

		#region Report instances

		/// <summary>
		/// The sort and order values form one Order parameter, and limit and offset become paging
		/// batch size and offset. For example, limit 20 with offset 40 asks for items 41 to 60.
		/// </summary>
		public static async Task<IList<ReportInstance>> GetReportInstanceListAsync(string sort, string order, int limit, int offset, DataContext context, CancellationToken ct)
		{
			var searchParams = new List<BackendParameter>
			{
				new BackendParameter(sort, order, BackendParameterCompareEnum.Order),
				new BackendParameter(null, limit, BackendParameterCompareEnum.PagingBatchSize),
				new BackendParameter(null, offset, BackendParameterCompareEnum.PagingOffset),
			};

			var reportInstances = await ObjectFabric.SearchObjectsAsync<ReportInstance>(searchParams, context, false, ct)
				.ConfigureAwait(false);

			return reportInstances;
		}

		/// <summary>
		/// Returns null when no instance has this id. GetReportInstanceAsync builds on it to throw
		/// instead.
		/// </summary>
		public static async Task<ReportInstance> FindReportInstanceAsync(Guid instanceId, DataContext context, CancellationToken ct)
		{
			var instance = await ReportInstance.GetAsync(context, instanceId, false, ct)
				.ConfigureAwait(false);
			
			return instance;
		}

		public static async Task<ReportInstance> GetReportInstanceAsync(Guid instanceId, DataContext context, CancellationToken ct)
		{
			var instance = await FindReportInstanceAsync(instanceId, context, ct)
				.ConfigureAwait(false);

			if (instance == null)
				throw new Exception($@"Unable to get report instance ""{instanceId}"".");

			return instance;
		}

		/// <summary>
		/// Synchronous counterpart of GetReportInstanceAsync, with the same throw when nothing is
		/// found.
		/// </summary>
		public static ReportInstance GetReportInstance(Guid instanceId, DataContext context)
		{
			var instance = ReportInstance.Get(context, instanceId, false);
			if (instance == null)
				throw new Exception($@"Unable to get report instance ""{instanceId}"".");

			return instance;
		}

		/// <summary>
		/// A false result from SaveAsync becomes an exception, so callers only have to handle
		/// exceptions.
		/// </summary>
		public static async Task SaveReportInstanceAsync(ReportInstance reportInstance, DataContext context, CancellationToken ct)
		{
			bool saveResult = await reportInstance.SaveAsync(context, false, ct)
				.ConfigureAwait(false);

			if (!saveResult)
				throw new Exception($@"Unable to save report instance ""{reportInstance.Id}"": ""Save"" method returns ""false"".");
		}

		/// <summary>
		/// The lookup passes true, unlike the false used by the other instance reads. A missing
		/// instance is silently ignored with no log entry. Otherwise the record is kept but stamped
		/// with UTC time and the user name, then saved.
		/// </summary>
		public static async Task DeleteReportInstance(Guid instanceId, string userName, DataContext context, CancellationToken ct)
		{
			var instance = await ReportInstance.GetAsync(context, instanceId, true, ct)
				.ConfigureAwait(false);

			if (instance == null)
			{
				return;
			}

			instance.Deleted = DateTime.UtcNow;
			instance.DeletedBy = userName;

			await SaveReportInstanceAsync(instance, context, ct)
				.ConfigureAwait(false);

			Log.ForContext(typeof(ReportService)).Information(
				"Report instance {InstanceId} was marked as deleted by {UserName}",
				instanceId, userName);
		}

		/// <summary>
		/// Only the first matching render is used. If no render type is given and several exist,
		/// the search order decides which one is returned.
		/// </summary>
		public static async Task<(byte[] body, string reportFileName)> GetRenderedReport(Guid reportInstanceId, RenderTypeEnum? renderType, DataContext context, CancellationToken ct)
		{
			var searchParams = new List<BackendParameter>
			{
				new BackendParameter("ReportInstanceId", reportInstanceId.ToString(), BackendParameterCompareEnum.EQ),
			};

			if (renderType.HasValue)
			{
				searchParams.Add(
					new BackendParameter("RenderType", renderType.Value, BackendParameterCompareEnum.EQ));
			}

			var renderedReports = await ObjectFabric.SearchObjectsAsync<RenderedReport>(
					searchParams,
					context, false, ct)
				.ConfigureAwait(false);

			var renderedReport = renderedReports.FirstOrDefault();
			// No match yields an empty byte array and an empty name instead of null, so callers
			// test the length.
			if (renderedReport == null)
				return (new byte[0], string.Empty);

			// When ToLegalFileName yields null, the name is built from the render type and the
			// generation time instead.
			string reportFileName = renderedReport.FileName.ToLegalFileName("-") ?? GetDefaultReportFileName(renderedReport);

			return (renderedReport.Body, reportFileName);
		}

		#endregion

		#region Saved report configs

		/// <summary>
		/// Synchronous lookup by id converted to a string. DeleteSavedReportConfig treats a null
		/// result as nothing to delete.
		/// </summary>
		public static SavedReportConfig FindSavedReportConfig(long configId, DataContext context)
		{
			var config = ObjectFabric.GetObject<SavedReportConfig>(configId.ToString(), context);
			return config;
		}

		public static async Task<SavedReportConfig> GetSavedReportConfigAsync(long configId, DataContext context, CancellationToken ct)
		{
			var config = await SavedReportConfig.GetAsync(context, configId, false, ct)
				.ConfigureAwait(false);

			if (config == null)
				throw new Exception($@"Unable to get report template\schedule ""{configId}"".");

			return config;
		}

		/// <summary>
		/// The generation period type must be set before any save, deletion included. A
		/// configuration without one therefore cannot be marked as deleted either.
		/// </summary>
		public static async Task SaveSavedReportConfigAsync(SavedReportConfig savedReportConfig, DataContext context, CancellationToken ct)
		{
			if (!savedReportConfig.ReportTemplate.Parameters.Period.PeriodType.HasValue)
				throw new Exception($@"Report generation period is not defined for report template ""{savedReportConfig.Id}"".");

			bool saveResult = await savedReportConfig.SaveAsync(context, false, ct)
				.ConfigureAwait(false);

			if (!saveResult)
				throw new Exception($@"Unable to save report template ""{savedReportConfig.Id}"": ""Save"" method returns ""false"".");
		}

		/// <summary>
		/// Same pattern as instance deletion: a missing configuration is a silent no-op, otherwise
		/// UTC deletion time and user are set and saved through the checking save method.
		/// </summary>
		public static async Task DeleteSavedReportConfig(long configId, string userName, DataContext context, CancellationToken ct)
		{
			var config = FindSavedReportConfig(configId, context);
			if (config == null)
			{
				return;
			}

			config.Deleted = DateTime.UtcNow;
			config.DeletedBy = userName;

			await SaveSavedReportConfigAsync(config, context, ct)
				.ConfigureAwait(false);

			Log.ForContext(typeof(ReportService)).Information(
				"Saved report configuration {ConfigId} was marked as deleted by {UserName}",
				configId, userName);
		}

		#endregion

		/// <summary>
		/// The extension is the lower-cased render type name. For example, a value named Pdf would
		/// give "Report " followed by the formatted generation time and ".pdf".
		/// </summary>
		private static string GetDefaultReportFileName(RenderedReport renderedReport)
		{
			string renderTypeExt = renderedReport.RenderType.ToString().ToLower()
				.ToLegalFileName("-");

			return $"Report {renderedReport.GeneratedDate:yyyy-MM-dd HH:mm:ss}." + renderTypeExt;
		}

		/// <summary>
		/// Matching is a case-insensitive substring search over the registered type strings, and
		/// the first match wins. If the given name is contained in several entries, list order
		/// decides which type is returned.
		/// </summary>
		private static Type GetReportType(string reportTypeName)
		{
			var reportTemplateType = ReportManager.ReportTemplates.FirstOrDefault(n => (n.IndexOf(reportTypeName, StringComparison.InvariantCultureIgnoreCase) != -1));
			if (reportTemplateType.IsEmpty()) throw new Exception($@"Unable to find report with type: ""{reportTypeName}"".");

			return Type.GetType(reportTemplateType);
		}
	}
}
