/*
 * Maps each FunctionTypeEnum value to a concrete function class and builds a new instance of that
 * class through reflection. GetFunction asks GetFunctionType for the type, finds its parameterless
 * constructor, invokes it and checks that the result derives from SingletonFunctionBase. Dummy
 * maps to no type, so GetFunction returns null for it. An enum value with no case in the switch
 * throws ArgumentOutOfRangeException from both methods.
 */
using Serilog;
using BrivoLio;
using DbUtil.Base;
using EVDEFEN.Documents.BackofficeMatching;
using EVDEFEN.Documents.Recognition.ServiceFunctions;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Diagnostic;
using EVDEFEN.Processor.Diagnostic.EmailDeliveryCheck;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using static Serilog.Log;
using ILogger = Serilog.ILogger;

namespace EVDEFEN.ServiceFunctions;

public static class ServiceFunctionsHelper
{
	private static readonly ILogger Logger = ForContext(typeof(ServiceFunctionsHelper));

	/// <summary>
	/// Each call constructs a fresh object and nothing is cached here, so a caller that needs one
	/// shared instance must keep the returned object itself.
	/// </summary>
	public static SingletonFunctionBase? GetFunction(this FunctionTypeEnum functionType)
	{
		var type = functionType.GetFunctionType();
		if (type is null)
			return default;
		// An empty parameter array makes GetConstructor match only a public instance constructor
		// with no parameters; a type with only parameterized or non-public constructors ends in
		// InvalidOperationException.
		var ci = type.GetConstructor(Array.Empty<Type>());
		if (ci is null)
			throw new InvalidOperationException($"Type {type.Name} has not default constructor");
		// The type check happens after construction, so for a mapped type that does not derive
		// from SingletonFunctionBase the constructor still runs before the exception is thrown.
		if (ci.Invoke(Array.Empty<object>()) is not SingletonFunctionBase f)
			throw new InvalidOperationException($"Type {type.Name} does not inherit {nameof(SingletonFunctionBase)}");
		return f;
	}

	/// <summary>
	/// A newly added enum member needs its own case here; without one it reaches the discard arm
	/// and throws instead of returning null.
	/// </summary>
	public static Type? GetFunctionType(this FunctionTypeEnum functionType)
		=> functionType switch
		{
			FunctionTypeEnum.Dummy => default,
			FunctionTypeEnum.LoadTimezones => typeof(TZUpdateFunction),
			FunctionTypeEnum.ClearHistory => typeof(ClearHistoryFunction),
			FunctionTypeEnum.TranslatePlaceNames => typeof(FillPlaceNamesFunction),
			FunctionTypeEnum.CleanupErrorShields => typeof(ErrorShieldManageFunction),
			FunctionTypeEnum.DestroyPersonalData => typeof(PersonalDataDestroyFunction),
			FunctionTypeEnum.UpdateQueueInfo => typeof(UpdateGdsQueueInfoFunction),
			FunctionTypeEnum.UpdateBeforeFlight => typeof(UpdateBeforeFlightFunction),
			FunctionTypeEnum.UpdateAfterOptimization => typeof(UpdateAfterOptimizationFunction),
			FunctionTypeEnum.WebLogHourlyTasks => typeof(WebLogHourlyTasksFunction),
			FunctionTypeEnum.WebLogDailyTasks => typeof(WebLogDailyTasksFunction),
			FunctionTypeEnum.DbVerifyAndFix => typeof(DbVerifyAndFixIndexesFunction),
			FunctionTypeEnum.ClearCurrencyRates => typeof(ClearCurrencyRatesFunction),
			FunctionTypeEnum.CheckDisabledSchemes => typeof(CheckDisabledSchemesFunction),
			FunctionTypeEnum.ApplyDbMaintenanceScripts => typeof(ApplyDbMaintenanceScriptsFunction),
			FunctionTypeEnum.TestEmailsCreator => typeof(TestEmailsCreator),
			FunctionTypeEnum.ProblemNotificator => typeof(ProblemNotificator),
			FunctionTypeEnum.CalculateTicketValidity => typeof(EVDEFEN.Travel.DataFabric.CalculateTicketValidityDateFunction),
			FunctionTypeEnum.CleanupGdsFunctionBan => typeof(GdsFunctionBanManageFunction),
			FunctionTypeEnum.ScannedDocumentExtraction => typeof(ScannedDocumentExtractionFunction),
			FunctionTypeEnum.ScannedDocumentMatching => typeof(ScannedDocumentMatchingFunction),
			FunctionTypeEnum.ScannedDocumentResponse => typeof(ScannedDocumentResponseFunction),
			FunctionTypeEnum.ScannedDocumentRecognition => typeof(ScannedDocumentRecognitionFunction),
			FunctionTypeEnum.DeleteEmptyHistorySessions => typeof(DeleteEmptyHistorySessionsFunction),
			FunctionTypeEnum.BackofficeMatching => typeof(BackofficeMatchingFunction),
			FunctionTypeEnum.HistoryTextIndexing => typeof(HistoryTextIndexingFunction),
			FunctionTypeEnum.Vacuum => typeof(BrivoLio.DbService.Vacuum.VacuumFunction),
			FunctionTypeEnum.CleanupMagicUrls => typeof(BrivoLio.MagicUrl.CleanupMagicUrlsFunction),
			_ => throw new ArgumentOutOfRangeException(nameof(functionType), functionType, null)
		};
}
