/*
 * Guard checks, settings and threshold logic for the start step of a GDS booking scheme. Each
 * FailOn method ends the scheme instance, fatally or by finishing it, and returns true when the
 * booking cannot go on, so its caller must stop on true. IsAllPqsAreToday decides whether every
 * stored PQ was created on its office's current local day. That result drives the daily TST
 * refresh and lets thresholds be skipped by their HasActualTodayPq setting. The serializable
 * settings include a legacy threshold list that is converted into GdsThresholds, which
 * CheckThresholds turns into one skip reason or check result per threshold.
 * ProcessSplitOnChildrenBookAsync adds a split's value change to this booking's data and books the
 * opposite amount against the parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Extensions;
using EVDEFEN.Delegates;
using BelbeRix;
using BelbeRix.Errors;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Extensions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.Extensions;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
	public partial class GdsStartStep : GdsStartStepBase
	{
		/// <summary>
		/// Returns true only after it has stopped the instance fatally; false means the start step
		/// may go on. The checks run in order and the first one that decides wins, so an actual
		/// ticket with every passenger ticketed returns false before the voided-ticket and
		/// missing-PQ checks are reached. A manually priced PQ only sets ValuatingStopped and falls
		/// through to the later checks.
		/// </summary>
		private async Task<bool> FailOnNoActualPqsAsync(ProcessingVariables vars)
		{
			GdsBooking book = vars.Book;
			SchemeInstance instance = vars.Instance;
			DataContext context = vars.Context;
			// Loads the last PQs once and caches them on vars, so repeated calls and
			// CheckThresholds read the same array instead of querying the book again.
			vars.StoredLastPQs ??= vars.Book.GetLastPQs(context).ToArray();
			_logger.Debug("FailOnNoActualPqsAsync vars.StoredLastPQs:\r\n{Pqs}", string.Join("\r\n\r\n", vars.StoredLastPQs.Select(pq => pq.Display(GdsPQ.DisplayFlags.All))));

			// When PQ/TST creation is allowed without existing ones, or the history was recovered,
			// no PQ check is made; a null HxRecovered counts as not recovered.
			if (AllowToCreatePqTstInAbsence || (vars.HxRecovered ?? false))
				return false;

			// A null CheckPaxTicketing or NonTicketed list counts as zero non-ticketed passengers,
			// so any actual ticket then stops valuation.
			if (vars.BookTinyTickets.Any(tkt => tkt.IsActual) && (vars.CheckPaxTicketing?.NonTicketed?.Count ?? 0) == 0)
			{
				vars.ValuatingStopped = true;
				_logger.Debug("FailOnNoActualPqsAsync: ValuatingStopped, we have ticket => don't price reservation");
				return false;
			}

			if (vars.StoredLastPQs.Length != 0 && vars.StoredLastPQs.Any(pq => pq.PricingFareType.HasFlag(FareTypeEnum.Manual)))
			{
				vars.ValuatingStopped = true;
				_logger.Debug("FailOnNoActualPqsAsync: ValuatingStopped, don't price after manual pricing");
			}

			// Every PQ ticketed but no ticket still actual is read as tickets voided with no new
			// evaluation, a fatal case with its own history item. The length test keeps an empty
			// list out, since All is true on an empty sequence.
			if (vars.StoredLastPQs.Length != 0 && vars.StoredLastPQs.All(x => x.Status == GdsPQStatusEnum.Ticketed) && vars.BookTinyTickets.All(tkt => !tkt.IsActual))
			{
				var historyEvent = HistoryItemStartStepNoActualPqAfterVoid.Record(context, vars.Session, this);
				await instance.FatalAsync(context, Title, "No reservation evaluation has been made after tickets have been voided.", historyEvent).ConfigureAwait(false);
				return true;
			}
			
			// With daily TST refresh any stored PQ, whatever its status, is enough to continue;
			// only an empty list reaches the fatal path below.
			if(UseDailyTstRefresh)
			{
				if (vars.StoredLastPQs.Length > 0) 
				    return false;   // после двойного STP т.к. не для всех PQ обновились TST, то их могут удалить, а должны нормально продолжить
			}
			else
			{
				// Without daily refresh the booking continues if some PQ is neither Inactive nor
				// Deleted, or an Inactive or Deleted one still reports IsActive, or any ticket is
				// actual.
				if (vars.StoredLastPQs.Any(pq => (pq.Status != GdsPQStatusEnum.Inactive && pq.Status != GdsPQStatusEnum.Deleted) || pq.IsActive(instance.DryRun, context, book.GdsType)) || vars.BookTinyTickets.Any(tkt => tkt.IsActual))
					return false;
			}
					
			// Reached only when no continuing case matched: the no-actual-PQ history item and a
			// system error are recorded before the fatal stop.
			var he = HistoryItemStartStepNoActualPq.Record(context, vars.Session, this);
			context.AddSystemError(new SystemError("Start step of P&T scheme", $"No actual {vars.PqName}s."));

			await instance.FatalAsync(context, Title, StopAccordingSettingsProblem, he).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// An empty AllowedHomePCCList allows every home office; otherwise the book's HomePCC must
		/// equal an entry ignoring case, or the instance is stopped fatally and true is returned.
		/// </summary>
		private async Task<bool> FailOnUnallowedHomePccAsync(ProcessingVariables vars)
		{
			GdsBooking book = vars.Book;
			SchemeInstance instance = vars.Instance;
			DataContext context = vars.Context;
			if (AllowedHomePCCList.Count == 0 || AllowedHomePCCList.Any(p => p.Equals(book.HomePCC, StringComparison.OrdinalIgnoreCase))) return false;
			var event_ = HistoryItemStartStepWrongHomeOffice.Record(context, vars.Session, this, book.HomePCC, AllowedHomePCCList.ToArray());
			context.AddSystemError(new SystemError("Start step of P&T scheme", "Wrong PNR home office"));
			await instance.FatalAsync(context, Title, StopAccordingSettingsProblem, event_).ConfigureAwait(false);
			return true;
		}

		private async Task<bool> FailOnNoItineraryAsync(ProcessingVariables vars)
		{
			GdsBooking book = vars.Book;
			SchemeInstance instance = vars.Instance;
			DataContext context = vars.Context;
			// Only an explicit true continues.
			if (book.HasItinerary == true) return false;
			var event_ = HistoryItemStartStepNoItinerary.Record(context, vars.Session, this);
			// True is returned either way: the history item is recorded first, then the instance
			// ends fatally or finishes normally depending on OutOfItineraryIsFatal, so the caller
			// must stop in both cases.
			if (OutOfItineraryIsFatal)
				await instance.FatalAsync(context, Title, "Reservation has no itinerary.", event_).ConfigureAwait(false);
			else
			{
				await instance.FinishAsync(context, Title).ConfigureAwait(false);
			}
			return true;
		}

		/// <summary>
		/// A refresh is due only with UseDailyTstRefresh on and not all PQs from today; since
		/// IsAllPqsAreToday is false for an empty list, having no PQs also counts as due.
		/// </summary>
		private bool IsTimeToRefreshTst(DataContext context, GdsEnum gdsType, IEnumerable<GdsFixedPQ> lastPQs)
		{
			if (UseDailyTstRefresh)
			{
				var allAreToday = IsAllPqsAreToday(context, gdsType, lastPQs);
				return !allAreToday;
			}

			return false;
		}

		/// <summary>
		/// True only when there is at least one PQ and every PQ is Active, has a Created time and
		/// was created on the current local date of its PCC's office; the processing local date
		/// stands in when no office info or local time is found. Null or empty input gives false.
		/// </summary>
		public static bool IsAllPqsAreToday(DataContext context, GdsEnum gdsType, IEnumerable<GdsFixedPQ> lastPQs)
		{
			var processingDate = context.ProcessingLocalNow;
			var date = processingDate.Date;
			// Reuses the array when one is passed and turns null into an empty array.
			var localPqs = lastPQs as GdsFixedPQ[] ?? lastPQs?.ToArray() ?? [];
			var logger = Log.ForContext("SourceContext", nameof(GdsStartStep));
			logger.Debug("IsAllPqsAreToday\nProcessingLocalNow:{LocalNow:yyyy-MM-dd HH:mm:ss}\nlastPQs:\n{Pqs}",
				processingDate, GdsPqHelper.Display(localPqs, GdsPQ.DisplayFlags.ShortStatus, false));
			if (localPqs.Length == 0) return false;
			// Status and Created are checked for all PQs before any date comparison, which is what
			// makes the null-forgiving Created access below hold.
			foreach (var pq in localPqs)
			{
				if (pq.Status != GdsPQStatusEnum.Active)
				{
					logger.Debug("IsAllPqsAreToday failed. Status.\n{Pq}", pq.Display(GdsPQ.DisplayFlags.ShortStatus, 0, " "));
					return false;
				}
				if (pq.Created == null)
				{
					logger.Debug("IsAllPqsAreToday failed. No Created.\n{Pq}", pq.Display(GdsPQ.DisplayFlags.ShortStatus, 0, " "));
					return false;
				}
			}
			// Here the Created date is compared as is, without the one-minute shift used for the
			// other GDS types.
			if (gdsType == GdsEnum.Apollo)
			{
				// В Апполоне PQ она квалифицирует не по времени, а по датам 
				foreach (var pq in localPqs)
				{
					var pqOfficeLocalDate = GdsOfficeInfo.GetOfficeInfo(context, gdsType, pq.PCC)?.GetLocalTime(context)?.Date ?? date;
					if (pqOfficeLocalDate != pq.Created!.Value.Date)
					{
						logger.Debug("IsAllPqsAreToday failed. Other Created date. pqOfficeLocalDate:{PqOfficeLocalDate:yyyy-MM-dd}\n{Pq}", pqOfficeLocalDate,
							pq.Display(GdsPQ.DisplayFlags.ShortStatus, 0, " "));
						return false;
					}
				}
				return true;
			}
			foreach (var pq in localPqs)
			{
				var pqOfficeLocalDate = GdsOfficeInfo.GetOfficeInfo(context, gdsType, pq.PCC)?.GetLocalTime(context)?.Date ?? date;
				var pqCreatedTime = pq.Created!.Value;
				// Example of the shift: a PQ created at 00:00:30 on day D becomes 23:59:30 on day
				// D-1, so with the office on day D it is not today and a refresh follows; one
				// created at 09:15 stays on day D and counts as today. Exact midnight is left
				// unshifted.
				if (pqCreatedTime.TimeOfDay != TimeSpan.Zero)
					// На GDS Amadeus берем на 1 минуту раньше и сравниваем по дням каждый кейс, в котором есть изменения. Иначе бессмысленно обновлять тарифы, которые были только что найдены и актуальны
					pqCreatedTime = pqCreatedTime.AddMinutes(-1);
				if (pqOfficeLocalDate != pqCreatedTime.Date)
				{
					logger.Debug("IsAllPqsAreToday failed. Other Created date. pqCreatedTime={PqCreatedTime} pqOfficeLocalDate:{PqOfficeLocalDate:yyyy-MM-dd}\n{Pq}", pqCreatedTime, pqOfficeLocalDate,
						pq.Display(GdsPQ.DisplayFlags.ShortStatus, 0, " "));
					return false;
				}
			}
			return true;
		}

		[DataMember]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "FareType")]
		[Similar]
		public FareTypeEnum FareType { get; set; }

		[DataMember]
		[Similar]
		public bool FareTypeFromCommand { get; set; }

		[DataMember(Name = "stopevaluationstatuses")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "GdsStartStep_SegmentStatusesToStopEvaluation")]
		[Similar]
		public string? SegmentStatusesToStopEvaluation { get; set; }

		[DataMember(Name = "stoppedevaluationterminateprocesssing")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "GdsStartStep_StoppedEvaluationTerminateProcesssing")]
		[Similar]
		public bool IsStoppedEvaluationTerminateProcesssing { get; set; }

		/// <summary>
		/// Legacy thresholds still read from the JSON key Thresholds; Replace makes Json.NET assign
		/// a new list instead of adding to an existing one. ConvertOldthresholdsToNew moves them
		/// into GdsThresholds and sets this to null.
		/// </summary>
		[JsonProperty("Thresholds", ObjectCreationHandling = ObjectCreationHandling.Replace)]
		public List<GdsStartThreshold>? OldThresholds { get; set; }

		/// <summary>
		/// Current threshold list, read from GdsThresholds with the same replace behaviour;
		/// CheckThresholds evaluates it in list order.
		/// </summary>
		[UIHint("GdsThresholds")]
		[JsonProperty("GdsThresholds", ObjectCreationHandling = ObjectCreationHandling.Replace)]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "GdsStartStep_Thresholds")]
		public List<GdsThreshold>? GdsThresholds { get; set; }

		/// <summary>
		/// Makes FailOnNoActualPqsAsync accept any stored PQ and is the only switch that lets
		/// IsTimeToRefreshTst return true.
		/// </summary>
		[DataMember(Name = "usedailytstrefresh")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "GdsStartStep_UseDailyTstRefresh")]
		[Similar]
		public bool UseDailyTstRefresh { get; set; }

		/// <summary>
		/// When true, FailOnNoActualPqsAsync returns false at once, so no missing-PQ stop happens.
		/// </summary>
		[Similar]
		[DataMember(Name = "allowtocreatepqtstinabsence")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "GdsStartStep_AllowToCreatePqTstInAbsence")]
		public bool AllowToCreatePqTstInAbsence { get; set; }
		
		[Similar]
		[DataMember(Name = "checkbookingidonstart")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "GdsStartStep_CheckBookingIdOnStart")]
		public bool CheckBookingIdOnStart { get; set; }

		[Similar]
		[DataMember(Name = "checkcurrency")]
		[Display(Name = "Make currency check or not.")]
		public bool CheckCurrency { get; set; }

		/// <summary>
		/// DefaultValueHandling.Include writes false to the JSON even under a serializer setting
		/// that omits default values. FailOnNoItineraryAsync reads it to choose a fatal stop or a
		/// normal finish.
		/// </summary>
		[Similar]
		[DataMember(Name = "outofitineraryisfatal")]
		[Display(Name = "Send notification if no valid segments were detected in PNR.")]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public bool OutOfItineraryIsFatal { get; set; }

		[Similar]
		[DataMember(Name = "disablefarebasischange")]
		[Display(Name = "Disable farebasis change in any case.")]
		public bool DisableFarebasisChange { get; set; }

		[Similar]
		[DataMember(Name = "stoponnoncheckedfarebasecodes")]
		[Display(Name = "Stop processing PNR if the fare brand could not be matched to the farebasis.")]
		public bool StopOnNonCheckedFarebaseCodes { get; set; }

		[Similar]
		[DataMember(Name = "startsplitonsamescheme")]
		[Display(Name = "Process split PNRs by the same schema when detected.")]
		public bool StartSplitOnSameScheme { get; set; }

		/// <summary>
		/// Runs after deserialization and is also called by CheckThresholds. It acts only when
		/// GdsThresholds is null or empty and OldThresholds has entries, so thresholds already in
		/// the new format are never overwritten. An old type of 0 or CurrentBookingTotal gives
		/// Total, any other gives PerAdult; 0 or OriginalAnyPaxTotal gives Any, any other gives
		/// FirstPQ. For example an old type of 0 becomes Total with Any, and every converted entry
		/// gets NoMatter.
		/// </summary>
		[OnDeserialized]
		private void ConvertOldthresholdsToNew(StreamingContext streamingContext)
		{
			if ((GdsThresholds == null || GdsThresholds.Count == 0) && (OldThresholds != null && OldThresholds.Count != 0))
			{
				GdsThresholds ??= new List<GdsThreshold>();
				_logger.Warning("Use old format thresholds, convert to new format");
				foreach (var oldThres in OldThresholds)
				{
					var thres = new GdsThreshold
					{
						Threshold = oldThres.Threshold,
						AmountType = oldThres.ThresholdType == GdsStartThresholdType.CurrentBookingTotal || oldThres.ThresholdType == 0
							? AmountTypeEnum.Total
							: AmountTypeEnum.PerAdult,
						PreviousAmountType = oldThres.ThresholdType == 0 || oldThres.ThresholdType == GdsStartThresholdType.OriginalAnyPaxTotal
							? PreviousAmountTypeEnum.Any
							: PreviousAmountTypeEnum.FirstPQ,
						AmountChangeType = AmountChangeTypeEnum.NoMatter,
						HasActualTodayPq = oldThres.HasActualTodayPq,
						Action = oldThres.Action
					};
					GdsThresholds.Add(thres);
				}

				// Clearing the old list makes later calls do nothing, so the legacy entries are
				// never converted twice.
				OldThresholds = null;
			}
		}

		[Similar]
		[DataMember(Name = "useexistpqforfirstpricing")]
		[Display(Name = "Use the PCC of an existing PQ to price when the schema is first run.")]
		public bool UseExistPqForFirstPricing { get; set; }

		[Similar]
		[DataMember]
		public bool RecoveryHxEnabled { get; set; }

		[Similar]
		[DataMember]
		public bool DropEnforcedFarebasisOnStart { get; set; }

		[DataMember]
		[Similar]
		public bool AutoSaveReferenceValue { get; set; }

		/// <summary>
		/// Проверить пороги
		/// </summary>		
		private GdsThresholdCheckResult[] CheckThresholds(ProcessingVariables vars, string? infiniteRemark)
		{
			DataContext context = vars.Context;
			SchemeInstance instance = vars.Instance;
			GdsBooking book = vars.Book;
			List<GdsThresholdCheckResult> results = new List<GdsThresholdCheckResult>();
			// Converting here too lets legacy thresholds take effect when the object was not
			// filled through deserialization; if no thresholds remain, the result is an empty
			// array.
			ConvertOldthresholdsToNew(default);
			if (GdsThresholds == null || GdsThresholds.Count == 0)
				return results.ToArray();
			// Computed once for all thresholds from the cached StoredLastPQs.
			var allAreToday = IsAllPqsAreToday(context, book.GdsType, vars.StoredLastPQs);
			// Each threshold yields at most one result, and the first matching rule wins: the
			// marker that disables FirstPQ comparisons, then the currency-rate filters, then a
			// mismatch between HasActualTodayPq and allAreToday. Each of these adds a result
			// carrying the skip reason; only a threshold that passes them all is checked, and a
			// null check result is left out.
			foreach (var threshold in GdsThresholds)
			{
				if (threshold.PreviousAmountType == PreviousAmountTypeEnum.FirstPQ && instance.IsMarked(WorkItemMarkers.MarkerIgnoreThresholdsWithOriginalCosts))
				{
					HistoryItemStartStepSkipThresholdsWithOriginal.Record(context, this, threshold.Name!);
					results.Add(new GdsThresholdCheckResult(threshold, "Marker exists to disable original value comparisons"));
				}
				else if (threshold.AmountChangeType == AmountChangeTypeEnum.CurrencyRates && !vars.Data.HasCurrencyIncrease)
				{
					// CurrencyRates thresholds apply only when the exchange rate rose,
					// NonCurrencyRates ones only when it did not; NoMatter thresholds go on to the
					// next test.
					_logger.Debug("Skip the threshold check for {Name}, since we do not have a change in the exchange rate", threshold.Name);
					HistoryItemStartStepSkipThresholdsNotCurrencyRate.Record(context, this, threshold.Name!);
					results.Add(new GdsThresholdCheckResult(threshold, "Currency rate not changed"));
				}
				else if (threshold.AmountChangeType == AmountChangeTypeEnum.NonCurrencyRates && vars.Data.HasCurrencyIncrease)
				{
					_logger.Debug("Skip the threshold check for {Name}, since we have a change in the exchange rate", threshold.Name);
					HistoryItemStartStepSkipThresholdsCurrencyRate.Record(context, this, threshold.Name!);
					results.Add(new GdsThresholdCheckResult(threshold, "Currency rate changed"));
				}
				else
				{
					// A null HasActualTodayPq applies in both cases; true applies only when all
					// PQs are from today, false only when they are not. Example: HasActualTodayPq
					// false with all PQs created today is skipped with the first reason below.
					if (threshold.HasActualTodayPq != null && threshold.HasActualTodayPq != allAreToday)
					{
						if (allAreToday)
						{
							_logger.Debug("Skip the threshold check for {Name}, since we have today {PqName}", threshold.Name, GdsSession.PqName(book.GdsType));
							// The PQ name gets a plural s unless exactly one PQ is stored.
							HistoryItemStartStepSkipThresholdsActualPq.Record(context, this, threshold.Name!,
								vars.StoredLastPQs.Length == 1 ? GdsSession.PqName(book.GdsType) : GdsSession.PqName(book.GdsType) + "s");
							results.Add(new GdsThresholdCheckResult(threshold,
								vars.StoredLastPQs.Length == 1 ? $"{GdsSession.PqName(book.GdsType)} was created today and actual." : $"All {GdsSession.PqName(book.GdsType)}s were created today and actual."));
						}
						else
						{
							_logger.Debug("Skip the threshold check for {Name}, since we have not today {PqName}", threshold.Name, GdsSession.PqName(book.GdsType));
							HistoryItemStartStepSkipThresholdsNoActualPq.Record(context, this, threshold.Name!,
								vars.StoredLastPQs.Length == 1 ? GdsSession.PqName(book.GdsType) : GdsSession.PqName(book.GdsType) + "s");
							results.Add(new GdsThresholdCheckResult(threshold,
								vars.StoredLastPQs.Length == 1 ? $"{GdsSession.PqName(book.GdsType)} is not actual and/or not from today." : $"Not all {GdsSession.PqName(book.GdsType)}s are current and up-to-date."));
						}
					}
					else
					{
						// The flag passed is only whether an infinite remark string was given; its
						// text is not used here.
						GdsThresholdCheckResult? res = threshold.CheckThreshold(context, book, vars.Data, infiniteRemark != null);
						if (res != null)
							results.Add(res);
					}
				}
			}
			return results.ToArray();
		}

		private static async Task ProcessSplitOnChildrenBookAsync(DataContext context, ProcessingVariables vars, GdsSession session,
			string historyTitle, MoneyValue totalIncrease, System.Threading.CancellationToken ct)
		{
			var instance = vars.Instance;
			var book = vars.Book;
			GdsBooking? parentBook;
			// The parent booking is read through a separate child DataContext with caching turned
			// off and a straight transaction; that context is disposed before the parent is used.
			var splitContext = new DataContext(context, true);
			await using (splitContext.ConfigureAwait(false))
			{
				splitContext.BackendHints |= BackendHintEnum.DoNotCache | BackendHintEnum.StraightTransaction;
				splitContext.CacheUse = CacheUseHint.Minimal;
				parentBook = await GdsBooking.GetBookingAsync(splitContext, book.GdsType, book.SplitFromPnr!, ct: ct).ConfigureAwait(false);
			}
			if (parentBook == null) // досрочно удалена родительская запись
				return;
			// именно contex, потому что в splitContext всегда попадают только драфтовники
			var parentData = await GdsBookingOptimizationData.FindAsync(context, parentBook, ct).ConfigureAwait(false);
			// Once any optimization email has gone out for the parent, the change is added as a
			// system split increase; before that it goes in as an operator increase. The reference
			// value is fixed only when the increase is non-zero.
			bool afterNotification = parentData.Any(x => x.IsOptimizationEmailSent);
			if (!totalIncrease.IsZero)
			{
				var msg = "Change of value detected due to split from '" + book.SplitFromPnr + "'";
				if (afterNotification)
					vars.Data.AddSystemSplitIncrease(context, book, instance, msg);
				else
					await vars.Data.AddOperatorIncreaseAsync(context, book, instance, msg, null, ct).ConfigureAwait(false);
				vars.Data.FixReferenceValue();
			}
			// убираем из расчета экономии, потому что потом эта инфа будет перетерта на 0 из детей
			// (свойства идентификаторов и ящиков остутствуют в исходном PNR, поэтому их можно менять только в переделанных)
			HistoryItemOfflineSplitted.Record(context, session, historyTitle, parentBook.PNR!, totalIncrease, vars.BeforeSplit!.Values);
			await ImprovementProposalOperations.RealizeSplitAsync(context, parentBook, instance, -totalIncrease, ct).ConfigureAwait(false);
		}
	}
}
