/*
 * Turns fare-rule text into a structured set of refund, change, tax and no-show results, and
 * applies that set to a real booking. BuildAsync fetches the GDS fare rule and picks the stored
 * result that best matches the component. It then reuses the parsed JSON cached on that result
 * when the parser version still matches, or parses the category 16 text through Build and saves
 * the new JSON. ApplyRealPq and ApplyRealTicket filter a parsed rule against a price quote or
 * ticket, settle conflicts with DoCompetitions and return a new FareRule. BuildText and
 * GetGeneralizedDecision turn a rule into an indented report or four summary verdicts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.FareRule.Results;
namespace EVDEFEN.FareRule;
public class FareRule
{
	/// <summary>
	/// Raw category 16 text. It is set by the parsing constructor or loaded lazily by
	/// GetCat16TextAsync, and it is not serialized.
	/// </summary>
	private string _cat16Text;
	/// <summary>
	/// Cached assembly file version of the parser, filled on the first MyVersion call.
	/// </summary>
	private static string _myVersion;
	public string FareBasisCode{get;}
	public string Error{get;}
	/// <summary>
	/// Holds the parser version, which BuildAsync compares with MyVersion to decide whether cached
	/// JSON can be reused.
	/// </summary>
	public ParsingStatistic Statistic{get;}
	public Results.NoShowTimeRule[] NoShowTimeRules{get;}
	public Result[] Refunds{get;}
	public Result[] Changes{get;}
	public Results.TaxesResultBase[] Taxes{get;private set;}
	/// <summary>
	/// Deserialization constructor. Arguments that are already arrays are stored as they are, and
	/// any other sequence is materialized with ToArray. A null sequence leaves the property null.
	/// </summary>
	[JsonConstructor]
	[System.Text.Json.Serialization.JsonConstructor]
	public FareRule(IEnumerable<Result> refunds,IEnumerable<Result> changes,IEnumerable<Results.TaxesResultBase> taxes,IEnumerable<Results.NoShowTimeRule> noShowTimeRules,ParsingStatistic statistic,string fareBasisCode,string error=null,Dictionary<int,string> sentences=null)
	{
		Statistic=statistic;
		FareBasisCode=fareBasisCode;
		Error=error;
		Refunds=refunds is Result[] ri?ri:refunds?.ToArray();
		Changes=changes is Result[] ci?ci:changes?.ToArray();
		Taxes=taxes is Results.TaxesResultBase[] ti?ti:taxes?.ToArray();
		NoShowTimeRules=noShowTimeRules is Results.NoShowTimeRule[] ni?ni:noShowTimeRules?.ToArray();
		Sentences=sentences;
	}
	/// <summary>
	/// Used by the parser. Stamps the statistic with the current parser version so that BuildAsync
	/// can later accept the saved JSON. It also keeps only the Text of each parsed sentence, and a
	/// null allSentences throws from Select.
	/// </summary>
	public FareRule(IEnumerable<Result> refunds,IEnumerable<Result> changes,IEnumerable<Results.TaxesResultBase> taxes,IEnumerable<Results.NoShowTimeRule> noShowTimeRules,decimal processedTextPercent,decimal tokenizedTextPercent,decimal tokenUsePercent,string fareBasisCode,string error,string cat16Text,Dictionary<int,Parser.Sentence> allSentences)
	{
		this._cat16Text=cat16Text;
		Statistic=new ParsingStatistic(processedTextPercent: processedTextPercent,
			tokenizedTextPercent: tokenizedTextPercent,tokenUsePercent: tokenUsePercent,
			parserVersion: MyVersion());
		FareBasisCode=fareBasisCode;
		Error=error;
		Refunds=refunds is Result[] ri?ri:refunds?.ToArray();
		Changes=changes is Result[] ci?ci:changes?.ToArray();
		Taxes=taxes is Results.TaxesResultBase[] ti?ti:taxes?.ToArray();
		NoShowTimeRules=noShowTimeRules is Results.NoShowTimeRule[] ni?ni:noShowTimeRules?.ToArray();
		Sentences=new(allSentences.Select(x=>new KeyValuePair<int,string>(x.Key,x.Value.Text)));
	}
	/// <summary>
	/// Error-only rule. Every collection and the statistic stay null, so BuildText prints "No
	/// rules." for both groups.
	/// </summary>
	public FareRule(string error)
	{
		Error=error;
	}
	/// <summary>
	/// Uses the Newtonsoft ShouldSerialize convention to leave Taxes out of the JSON when it is
	/// null or empty. The lifted comparison on null gives false.
	/// </summary>
	public bool ShouldSerializeTaxes()
	{
		return Taxes?.Length>0;
	}
	[JsonIgnore]
	[System.Text.Json.Serialization.JsonIgnore]
	public Dictionary<int,string> Sentences{get;}
	/// <summary>
	/// Returns null for blank text without parsing. Tokenizer initialization errors are checked
	/// only after FullProcess has run. When present, they replace the parsed rule with an
	/// error-only rule that joins the errors with newlines.
	/// </summary>
	public static FareRule Build(string text,string fareBasisCode)
	{
		if(string.IsNullOrWhiteSpace(text))
			return null;
		var context=Parser.ParsingContext.FullProcess(text: text,skipLines: 0,
			fareBasisCode: fareBasisCode);
		if(Parser.Tokenizer.FabricsInitializationErrors?.Length>0)
			return new FareRule(string.Join('\n',Parser.Tokenizer.FabricsInitializationErrors));
		return context?.Rule;
	}
	public string BuildText()
	{
		var sb=new StringBuilder();
		BuildText(sb);
		return sb.ToString();
	}
	/// <summary>
	/// Writes a tab-indented tree. Each group is split into non-default results and then "Default
	/// rules", each of those into plain and then "No-show" results, and each of those into Anytime,
	/// Before departure and After departure sections. Only refunds and changes are written, not
	/// taxes or no-show time rules.
	/// </summary>
	public void BuildText(StringBuilder sb,int baseIndentLevel=0)
	{
		sb.InsertTabs(levelsCount: baseIndentLevel).Append("Farebasis: ").AppendLine(FareBasisCode);
		if(!string.IsNullOrWhiteSpace(Error))
		{
			sb.InsertTabs(1+baseIndentLevel).Append("Error: ").AppendLine(Error);
		}
		sb.InsertTabs(1+baseIndentLevel).AppendLine("Refunds");
		if(Refunds==null||Refunds.Length==0)
			sb.InsertTabs(2+baseIndentLevel).AppendLine("No rules.");
		else
			AppendGroup(Refunds);
		sb.AppendLine();
		sb.InsertTabs(1+baseIndentLevel).AppendLine("Changes");
		if(Changes==null||Changes.Length==0)
			sb.InsertTabs(2+baseIndentLevel).AppendLine("No rules.");
		else
			AppendGroup(Changes);
		void AppendGroup(Result[] group)
		{
			// Results without the Defaults flag stay at the group's level. Defaulted ones go one
			// level deeper under their own heading.
			var nonDefaultResults=group.Where(x=>!x.RuleContext.HasFlag(RuleContextEnum.Defaults)).ToArray();
			AppendByNoShow(baseIndentLevel+2,nonDefaultResults);
			var defaultResults=group.Where(x=>x.RuleContext.HasFlag(RuleContextEnum.Defaults)).ToArray();
			if(defaultResults.Length>0)
			{
				sb.InsertTabs(2+baseIndentLevel).AppendLine("Default rules");
				AppendByNoShow(3+baseIndentLevel,defaultResults);
			}
		}
		void AppendByNoShow(int indentLevel,Result[] results)
		{
			if(results==null||results.Length==0)
				return;
			var nonNoShowResults=results.Where(x=>!x.RuleContext.HasFlag(RuleContextEnum.NoShow)).ToArray();
			if(nonNoShowResults.Length>0)
			{
				AppendByDeparture(indentLevel: indentLevel,results: nonNoShowResults);
			}
			var noShowResults=results.Where(x=>x.RuleContext.HasFlag(RuleContextEnum.NoShow)).ToArray();
			if(noShowResults.Length>0)
			{
				sb.InsertTabs(levelsCount: indentLevel).AppendLine("No-show");
				AppendByDeparture(indentLevel+1,noShowResults);
			}
		}
		void AppendByDeparture(int indentLevel,IEnumerable<Result> results)
		{
			var resultArray=results as Result[];
			// Accepts any sequence. It reuses an array as is and treats null as empty, so the
			// filters below never see null.
			resultArray??=results?.ToArray()??Array.Empty<Result>();
			var anyTimeResult=resultArray.Where(x=>x.RuleContext.HasFlag(RuleContextEnum.AnyTime)).ToArray();
			if(anyTimeResult.Length>0)
				AppendSection(indentLevel: indentLevel,results: anyTimeResult,title: "Anytime");
			// A result counts as "Before departure" only when the AfterDeparture flag is absent,
			// and the reverse holds for "After departure".
			var beforeResults=resultArray.Where(x=>x.RuleContext.HasFlag(RuleContextEnum.BeforeDeparture)
				&&!x.RuleContext.HasFlag(RuleContextEnum.AfterDeparture)).ToArray();
			if(beforeResults.Length>0)
				AppendSection(indentLevel: indentLevel,results: beforeResults,title: "Before departure");
			var afterResults=resultArray.Where(x=>!x.RuleContext.HasFlag(RuleContextEnum.BeforeDeparture)
				&&x.RuleContext.HasFlag(RuleContextEnum.AfterDeparture)).ToArray();
			if(afterResults.Length>0)
				AppendSection(indentLevel: indentLevel,results: afterResults,title: "After departure");
		}
		void AppendSection(int indentLevel,Result[] results,string title)
		{
			// Guards against empty input, so no title line is written without any results under
			// it.
			bool any=results.Any();
			if(!any)
				return;
			sb.InsertTabs(levelsCount: indentLevel);
			sb.AppendLine(title);
			foreach(var result in results)
				result.BuildText(sb: sb,indentLevel: indentLevel+1);
		}
	}
	/// <summary>
	/// Keeps only refunds and changes that match the price quote, with no-show turned off. When
	/// more than one survives, competition runs separately within the before-departure subset and
	/// the after-departure subset. Taxes are then matched against the surviving refunds and
	/// changes. The returned rule takes its fare basis from fareComponent and passes
	/// NoShowTimeRules through unfiltered.
	/// </summary>
	public FareRule ApplyRealPq(DataContext context,GdsBooking book,GdsPQ pq,GdsFareComponent fareComponent,bool? isAfterDeparture,ProcessingStatistic statistic=null)
	{
		var stopwatch=Stopwatch.StartNew();
		var validRefunds=FilterResults<Result>(results: Refunds,isNoShow: false,isAfterDeparture: isAfterDeparture,
			context: context,book: book,pq: pq,fareComponent: fareComponent);
		var validChanges=FilterResults<Result>(results: Changes,isNoShow: false,isAfterDeparture: isAfterDeparture,
			context: context,book: book,pq: pq,fareComponent: fareComponent);
		if(validRefunds.Length>1)
		{
			validRefunds=DoCompetitions(validRefunds.Where(x=>x.RuleContext.HasFlag(RuleContextEnum.BeforeDeparture)))
				.Concat(DoCompetitions(validRefunds.Where(x=>x.RuleContext.HasFlag(RuleContextEnum.AfterDeparture))))
				.ToArray();
		}
		if(validChanges.Length>1)
		{
			validChanges=DoCompetitions(validChanges.Where(x=>x.RuleContext.HasFlag(RuleContextEnum.BeforeDeparture)))
				.Concat(DoCompetitions(validChanges.Where(x=>x.RuleContext.HasFlag(RuleContextEnum.AfterDeparture))))
				.ToArray();
		}
		var errList=new List<string>();
		// An error is added only when rules existed and every one was rejected. A rule that simply
		// has no refunds produces no message.
		if(Refunds?.Length>0&&validRefunds.Length==0)
			errList.Add("All refund rules for "+fareComponent.FareBasisCode+" were rejected upon verification.");
		if(Changes?.Length>0&&validChanges.Length==0)
			errList.Add("All change rules for "+fareComponent.FareBasisCode+" were rejected upon verification.");
		var validTaxes=FilterTaxes(taxes: Taxes,refunds: validRefunds.OfType<RefundResultBase>(),
			changes: validChanges.OfType<ChangeResultBase>(),isNoShow: false,isAfterDeparture: isAfterDeparture,
			context: context,book: book,pq: pq,fareComponent: fareComponent);
		stopwatch.Stop();
		// Elapsed time is added to any earlier total, so one statistic can gather the time of
		// several calls.
		if(statistic!=null)
			statistic.RuleApplyDuration+=stopwatch.ElapsedMilliseconds;
		// The statistic is rebuilt from this rule's statistic rather than shared, and error is
		// null when the list is empty.
		var retVal=new FareRule(refunds: validRefunds,changes: validChanges,taxes: validTaxes,noShowTimeRules: NoShowTimeRules,statistic: Statistic==null?null:new(Statistic),fareBasisCode: fareComponent.FareBasisCode,error: errList.Count>0?string.Join(Environment.NewLine,errList):null);
		return retVal;
	}
	/// <summary>
	/// Like ApplyRealPq, but departure status comes from the ticket: any coupon marked Flown counts
	/// as after departure. Competition runs over all surviving results together instead of per
	/// departure subset.
	/// </summary>
	public FareRule ApplyRealTicket(DataContext context,GdsBooking book,GdsTicket tkt,GdsFareComponent fareComponent,ProcessingStatistic statistic=null)
	{
		var stopwatch=Stopwatch.StartNew();
		var tktIsAfterDeparture=tkt.Coupons.Any(c=>c.CouponStatus==GdsTicketCouponStatusEnum.Flown);
		var validRefunds=FilterResults<Result>(results: Refunds,isNoShow: false,
			isAfterDeparture: tktIsAfterDeparture,context: context,book: book,tkt: tkt,fareComponent: fareComponent);
		var validChanges=FilterResults<Result>(results: Changes,isNoShow: false,
			isAfterDeparture: tktIsAfterDeparture,context: context,book: book,tkt: tkt,fareComponent: fareComponent);
		if(validRefunds.Length>1)
		{
			validRefunds=DoCompetitions(validRefunds);
		}
		if(validChanges.Length>1)
		{
			validChanges=DoCompetitions(validChanges);
		}
		var errList=new List<string>();
		if(Refunds?.Length>0&&validRefunds.Length==0)
			errList.Add("All refund rules for "+fareComponent.FareBasisCode+" were rejected upon verification.");
		if(Changes?.Length>0&&validChanges.Length==0)
			errList.Add("All change rules for "+fareComponent.FareBasisCode+" were rejected upon verification.");
		var validTaxes=FilterTaxes(taxes: Taxes,refunds: validRefunds.OfType<RefundResultBase>(),
			changes: validChanges.OfType<ChangeResultBase>(),isNoShow: false,
			isAfterDeparture: tktIsAfterDeparture,context: context,book: book,tkt: tkt,fareComponent: fareComponent);
		stopwatch.Stop();
		if(statistic!=null)
			statistic.RuleApplyDuration+=stopwatch.ElapsedMilliseconds;
		var retVal=new FareRule(refunds: validRefunds,changes: validChanges,taxes: validTaxes,noShowTimeRules: NoShowTimeRules,statistic: Statistic==null?null:new(Statistic),fareBasisCode: fareComponent.FareBasisCode,error: errList.Count>0?string.Join(Environment.NewLine,errList):null);
		return retVal;
	}
	/// <summary>
	/// Resolves conflicts pairwise. When Compete returns true the later item is removed, when it
	/// returns false the earlier item is removed, and null keeps both. After each removal the scan
	/// restarts from the beginning, and it stops after a full pass with no removal. Example: for
	/// [A,B,C], if A.Compete(B) is null and A.Compete(C) is true, C is removed. The rescan finds
	/// only nulls, so [A,B] is returned.
	/// </summary>
	private Result[] DoCompetitions(IEnumerable<Result> results)
	{
		var list=new List<Result>(results);
		bool wereCompetitions;
		do
		{
			wereCompetitions=false;
			// The !wereCompetitions test ends the outer loop right after a removal, because the
			// indices have shifted.
			for(int i=0;!wereCompetitions&&i<list.Count;i++)
			{
				for(int j=i+1;j<list.Count;j++)
				{
					var itrCompitionResult=list[i].Compete(list[j]);
					if(itrCompitionResult==true)
					{
						wereCompetitions=true;
						list.RemoveAt(j);
						break;
					}
					if(itrCompitionResult==false)
					{
						wereCompetitions=true;
						list.RemoveAt(i);
						break;
					}
				}
			}
		}
		while(wereCompetitions);
		return list.ToArray();
	}
	/// <summary>
	/// Overload for price quotes. It keeps the input order, and a null input returns an empty
	/// array, not null.
	/// </summary>
	private static T[] FilterResults<T>(T[] results,bool isNoShow,bool? isAfterDeparture,DataContext context,GdsBooking book,GdsPQ pq,GdsFareComponent fareComponent) where T:Result
	{
		List<T> retVal=[];
		if(results!=null)
			foreach(var result in results)
				if(result.IsMatch(context: context,isNoShow: isNoShow,isAfterDeparture: isAfterDeparture,book: book,pq: pq,fareComponent: fareComponent))
					retVal.Add(result);
		return retVal.ToArray();
	}
	/// <summary>
	/// Same filter for a ticket; only the object passed to IsMatch differs.
	/// </summary>
	private static T[] FilterResults<T>(T[] results,bool isNoShow,bool? isAfterDeparture,DataContext context,GdsBooking book,GdsTicket tkt,GdsFareComponent fareComponent) where T:Result
	{
		List<T> retVal=[];
		if(results!=null)
			foreach(var result in results)
				if(result.IsMatch(context: context,isNoShow: isNoShow,isAfterDeparture: isAfterDeparture,book: book,tkt: tkt,fareComponent: fareComponent))
					retVal.Add(result);
		return retVal.ToArray();
	}
	/// <summary>
	/// Returns null, not an empty array, when there are no taxes. Each tax is checked against the
	/// refunds and changes that already survived, so taxes must be filtered after those.
	/// </summary>
	private static Results.TaxesResultBase[] FilterTaxes(Results.TaxesResultBase[] taxes,IEnumerable<RefundResultBase> refunds,IEnumerable<ChangeResultBase> changes,bool isNoShow,bool? isAfterDeparture,DataContext context,GdsBooking book,GdsPQ pq,GdsFareComponent fareComponent)
	{
		if(taxes==null||taxes.Length==0)
			return null;
		var retVal=new List<Results.TaxesResultBase>();
		// Materializes the sequences once so that each tax's IsMatch does not enumerate them
		// again.
		var refundsArray=refunds as RefundResultBase[]??refunds.ToArray();
		var changesArray=changes as ChangeResultBase[]??changes.ToArray();
		foreach(var tax in taxes)
			if(tax.IsMatch(context: context,refunds: refundsArray,changes: changesArray,
				isNoShow: isNoShow,isAfterDeparture: isAfterDeparture,book: book,pq: pq,fareComponent: fareComponent))
				retVal.Add(tax);
		return retVal.ToArray();
	}
	/// <summary>
	/// Ticket overload. Departure status is a plain bool here because a ticket always yields a
	/// known value.
	/// </summary>
	private static Results.TaxesResultBase[] FilterTaxes(Results.TaxesResultBase[] taxes,IEnumerable<RefundResultBase> refunds,IEnumerable<ChangeResultBase> changes,bool isNoShow,bool isAfterDeparture,DataContext context,GdsBooking book,GdsTicket tkt,GdsFareComponent fareComponent)
	{
		if(taxes==null||taxes.Length==0)
			return null;
		var retVal=new List<Results.TaxesResultBase>();
		var refundsArray=refunds as RefundResultBase[]??refunds.ToArray();
		var changesArray=changes as ChangeResultBase[]??changes.ToArray();
		foreach(var tax in taxes)
			if(tax.IsMatch(context: context,refunds: refundsArray,changes: changesArray,
				isNoShow: isNoShow,isAfterDeparture: isAfterDeparture,book: book,tkt: tkt,fareComponent: fareComponent))
				retVal.Add(tax);
		return retVal.ToArray();
	}
	/// <summary>
	/// Every failure returns null, and a supplied statistic gets the reason in Error. Exceptions
	/// are logged and turned into null as well. The finally block restores context.CacheUse,
	/// including after the retry below changes it.
	/// </summary>
	public static async Task<FareRule> BuildAsync(DataContext context,GdsEnum gds,GdsFareComponent component,string pcc,GdsFareRuleModifiers modifiers,CancellationToken ct,ProcessingStatistic statistic=null,GdsFareComponent[] allComponents=null,string[]requestCategories=null)
	{
		var logger=Log.ForContext(typeof(FareRule));
		logger.Debug("BuildAsync for component:{Component} in {Pcc} with modifiers:{Modifiers}",component,pcc,modifiers);
		var initialCacheUse=context.CacheUse;
		try
		{
			var sw=Stopwatch.StartNew();
			bool repeat;
			GdsFareRule gdsFareRule;
			GdsFareRuleResult gdsFareRuleResult;
			GdsFareRuleCategory cat16;
			do
			{
				repeat=false;
				var startUtc=DateTime.UtcNow;
				gdsFareRule=await GdsFareRule.GetGdsFareRuleAsync(context: context,gds: gds,pcc: pcc,
					component: component,allComponents: allComponents,modifiers: modifiers,
					requestCategories: requestCategories,
					ct: ct).ConfigureAwait(false);
				if(gdsFareRule==null)
				{
					if(statistic!=null)
						statistic.Error??="No GdsFareRule object.";
					return null;
				}
				if(gdsFareRule.SyncState==SyncStateEnum.NotExists)
				{
					if(statistic!=null)
						statistic.Error="There is no GDS fare rule.\n"+gdsFareRule.LastSyncError;
					return null;
				}
				// A rule that is not synchronized is still used when it has no sync error text.
				if(gdsFareRule.SyncState!=SyncStateEnum.Synchronized&&!string.IsNullOrWhiteSpace(gdsFareRule.LastSyncError))
				{
					if(statistic!=null)
						statistic.Error="Gds fare rule load error.\n"+gdsFareRule.LastSyncError;
					return null;
				}
				gdsFareRuleResult=await GetGdsFareRuleResultAsync(context: context,component: component,gdsFareRule: gdsFareRule,ct: ct).ConfigureAwait(false);
				if(gdsFareRuleResult==null)
				{
					if(statistic!=null)
						statistic.Error=!string.IsNullOrWhiteSpace(gdsFareRule.LastSyncError)?("The system has no rules for the fare component.\n"+gdsFareRule.LastSyncError):"The system has no rules for the fare component.\nThe selection of rules cannot find the required farebasis in the proposed options.";
					return null;
				}
				if(statistic!=null)
					statistic.GdsAccessed|=gdsFareRule.LastSuccessSyncTime>startUtc;
				if(gdsFareRuleResult.ParsedRuleJson!=null)
				{
					try
					{
						var retVal=JsonHelper.JsonToObject<FareRule>(json: gdsFareRuleResult.ParsedRuleJson,customSettings: JsonHelper.TypedSettings);
						// Cached JSON is accepted only when it was written by the same parser
						// version. Otherwise the code falls through and parses the text again, and
						// the new parse overwrites the stored JSON.
						if(retVal!=null&&retVal.Statistic?.ParserVersion==MyVersion())
						{
							sw.Stop();
							if(statistic!=null)
								statistic.RetrieveDuration+=sw.ElapsedMilliseconds;
							component.FareRuleId??=gdsFareRule.Id;
							return retVal;
						}
					}
					catch(Exception ex)
					{
						Log.ForContext(typeof(FareRule)).Error(ex,"Restore of ParsedRuleJson for {FareComponent}\ngdsFareRuleResult.ParsedRuleJson:\n{Json}",component,gdsFareRuleResult.ParsedRuleJson);
					}
				}
				cat16=await gdsFareRuleResult.GetCategoryAsync(context: context,categoryCode: "16",ct: ct).ConfigureAwait(false);
				if(cat16==null)
				{
					// A missing category 16 on a rule that was not synced during this pass leads
					// to one retry with AutoCommit added to the cache hint. While that flag stays
					// set, a second miss takes the error path.
					if(gdsFareRule.LastSuccessSyncTime<startUtc&&!context.CacheUse.HasFlag(CacheUseHint.AutoCommit))
					{
						context.CacheUse=CacheUseHint.LoadOnly|CacheUseHint.AutoCommit;
						repeat=true;
					}
					else
					{
						if(statistic!=null)
							statistic.Error="No Category 16 text.";
						return null;
					}
				}
			}
			while(repeat);
			if(cat16==null)
				return null;
			// Tries to load the original formatting before parsing. If that still fails, it logs a
			// warning and parses the text it already has.
			if(!cat16.OriginalFormat)
			{
				await cat16.LoadOriginalFormatAsync(context: context,gds: gds,pcc: pcc,gdsFareRule: gdsFareRule,gdsFareRuleResult: gdsFareRuleResult,ct: ct).ConfigureAwait(false);
			}
			if(!cat16.OriginalFormat)
				logger.Warning("Build fare rule using non-original text formatting");
			sw.Stop();
			long retrieveTime=sw.ElapsedMilliseconds;
			sw.Restart();
			// A null fare basis throws here. The outer catch then records it in the statistic and
			// returns null.
			var retVal2=Build(text: cat16.Text,fareBasisCode: component.FareBasisCode??throw new InvalidOperationException("Component FareBasisCode is null."));
			if(retVal2!=null)
			{
				sw.Stop();
				if(statistic!=null)
				{
					// Retrieval time is recorded only when parsing succeeds, and it excludes the
					// parse, which the restarted stopwatch measures.
					statistic.RetrieveDuration+=retrieveTime;
					statistic.RuleBuildDuration+=sw.ElapsedMilliseconds;
				}
				// Stores the new parse on the result and saves it, so the next BuildAsync with the
				// same parser version can take the cached JSON path.
				gdsFareRuleResult.ParsedRuleJson=JsonHelper.ObjectToJson(value: retVal2,customSettings: JsonHelper.TypedSettings)??throw new InvalidOperationException("Could not serialize FareRule to JSON");
				_=await gdsFareRuleResult.SaveAsync(context: context,ct: ct).ConfigureAwait(false);
				component.FareRuleId??=gdsFareRule.Id;
			}
			return retVal2;
		}
		catch(Exception ex)
		{
			logger.Error(ex,"Build for {FareComponent}",component);
			if(statistic!=null)
				statistic.Error=ex.ToString();
			return null;
		}
		finally
		{
			context.CacheUse=initialCacheUse;
		}
	}
	/// <summary>
	/// Returns null when there are no results. A single result is taken as is. Among several, it
	/// takes the first whose BaseFare equals the component's, then the first equal to twice it, and
	/// otherwise the one closest to either amount.
	/// </summary>
	private static async Task<GdsFareRuleResult> GetGdsFareRuleResultAsync(DataContext context,GdsFareComponent component,GdsFareRule gdsFareRule,CancellationToken ct)
	{
		var resultArray=await gdsFareRule.GetResultsAsync(context,ct).ConfigureAwait(false);
		GdsFareRuleResult retVal=null;
		if(resultArray.Length==1)
			retVal=resultArray[0];
		else if(resultArray.Length>1)
		{
			var perfectResult=resultArray.FirstOrDefault(x=>x.BaseFare==component.BaseFare);
			if(perfectResult==null)
			{
				perfectResult=resultArray.FirstOrDefault(x=>x.BaseFare==component.BaseFare*2);
			}
			if(perfectResult==null)
			{
				// Example: with a component base of 100 and results of 150, 190 and 260, the
				// distances are min(50,50)=50, min(90,10)=10 and min(160,60)=60, so 190 is chosen.
				perfectResult=resultArray.MinBy(
					x=>Math.Min(Math.Abs(MoneyValue.Subtract(x.BaseFare,component.BaseFare,textAmount: null,date: null,gds: gdsFareRule.Gds.ToString(),context: context).Amount??-1),
						Math.Abs(MoneyValue.Subtract(x.BaseFare,component.BaseFare*2,textAmount: null,date: null,gds: gdsFareRule.Gds.ToString(),context: context).Amount??-1)));
			}
			retVal=perfectResult;
		}
		return retVal;
	}
	/// <summary>
	/// The value comes from the assembly that holds Parser.Tokenizer, so any new build of that
	/// assembly invalidates every cached parse.
	/// </summary>
	private static string MyVersion()
	{
		if(_myVersion!=null)
			return _myVersion;
		_myVersion=FileVersionInfo.GetVersionInfo(typeof(Parser.Tokenizer).Assembly.Location).FileVersion;
		return _myVersion;
	}
	/// <summary>
	/// At or below 1.0 the taxes are dropped. For example, 1.0 clears them and 1.1 keeps them.
	/// </summary>
	public void CleanUpToVersion(decimal version)
	{
		if(version<=1.0m)
		{
			Taxes=null;
		}
	}
	/// <summary>
	/// Memoizes the loaded text. A null load is not cached, so a later call tries the load again.
	/// </summary>
	public async Task<string> GetCat16TextAsync(DataContext context,GdsEnum gds,string pcc,GdsFareComponent component,GdsFareRuleModifiers modifiers,CancellationToken ct,GdsFareComponent[] allComponents=null)
	{
		if(_cat16Text!=null)
			return _cat16Text;
		_cat16Text=await LoadCat16TextAsync(context:
			context,gds: gds,pcc: pcc,component:
			component,modifiers: modifiers,ct: ct,allComponents:
			allComponents).ConfigureAwait(false);
		return _cat16Text;
	}
	/// <summary>
	/// Forces the LoadOnly cache hint and requests only category "16". Each missing step is logged
	/// and returns null, and the original hint is restored in every case.
	/// </summary>
	public static async Task<string> LoadCat16TextAsync(DataContext context,GdsEnum gds,string pcc,GdsFareComponent component,GdsFareRuleModifiers modifiers,CancellationToken ct,GdsFareComponent[] allComponents=null)
	{
		var initialCacheUse=context.CacheUse;
		try
		{
			context.CacheUse=CacheUseHint.LoadOnly;
			var gdsFareRule=await GdsFareRule.GetGdsFareRuleAsync(context: context,gds: gds,pcc: pcc,
				component: component,allComponents: allComponents,modifiers: modifiers,
				requestCategories: ["16"],
				ct: ct).ConfigureAwait(false);
			if(gdsFareRule==null)
			{
				Log.Error("No GdsFareRule object for {Component}",component);
				return null;
			}
			var gdsFareRuleResult=await GetGdsFareRuleResultAsync(context: context,component: component,gdsFareRule: gdsFareRule,ct: ct).ConfigureAwait(false);
			if(gdsFareRuleResult==null)
			{
				Log.Error("No GdsFareRuleResult object for {GdsFareRuleId}",gdsFareRule.Id);
				return null;
			}
			var cat16=await gdsFareRuleResult.GetCategoryAsync(context: context,categoryCode: "16",ct: ct).ConfigureAwait(false);
			if(cat16==null)
			{
				Log.Error("No Category 16 object for {GdsFareRuleResultId}",gdsFareRuleResult.Id);
				return null;
			}
			return cat16.Text;
		}
		finally
		{
			context.CacheUse=initialCacheUse;
		}
	}
	/// <summary>
	/// Reduces refunds and changes to four verdicts: refund and change, each before and after
	/// departure. A result flagged for both periods feeds both verdicts. A slot without any
	/// matching rule ends as the enum's default value.
	/// </summary>
	public Travel.DataFabric.Gds.GeneralizedDecision GetGeneralizedDecision()
	{
		GeneralizedPossibilityEnum? beforeResult=null;
		GeneralizedPossibilityEnum? afterResult=null;
		GeneralizedPossibilityEnum? changeBeforeResult=null;
		GeneralizedPossibilityEnum? changeAfterResult=null;
		if(Refunds?.Length>0)
		{
			foreach(var refund in Refunds)
			{
				// Once a slot is No, later rules cannot change it. A full refund sets Yes only
				// while the slot is empty, and a plain refund overwrites with Paid or Yes.
				// Example: a penalty-free full refund followed by a refund with a penalty gives
				// Paid, while NoRefund followed by anything stays No.
				if(refund.RuleContext.HasFlag(RuleContextEnum.BeforeDeparture)&&beforeResult!=GeneralizedPossibilityEnum.No)
				{
					if(refund is Results.FullRefund&&beforeResult==null)
						beforeResult=GeneralizedPossibilityEnum.Yes;
					else if(refund is Results.NoRefund)
						beforeResult=GeneralizedPossibilityEnum.No;
					else if(refund is Results.Refund r)
						beforeResult=r.Penalty!=null?GeneralizedPossibilityEnum.Paid:GeneralizedPossibilityEnum.Yes;
				}
				if(refund.RuleContext.HasFlag(RuleContextEnum.AfterDeparture)&&afterResult!=GeneralizedPossibilityEnum.No)
				{
					if(refund is Results.FullRefund&&afterResult==null)
						afterResult=GeneralizedPossibilityEnum.Yes;
					else if(refund is Results.NoRefund)
						afterResult=GeneralizedPossibilityEnum.No;
					else if(refund is Results.Refund r)
						afterResult=r.Penalty!=null?GeneralizedPossibilityEnum.Paid:GeneralizedPossibilityEnum.Yes;
				}
			}
		}
		if(Changes?.Length>0)
		{
			foreach(var change in Changes)
			{
				// Change slots follow the same precedence: FreeChanges fills only an empty slot,
				// NoChanges locks the slot to No, and Changes gives Paid when a penalty is set and
				// Yes when it is not.
				if(change.RuleContext.HasFlag(RuleContextEnum.BeforeDeparture)&&changeBeforeResult!=GeneralizedPossibilityEnum.No)
				{
					if(change is Results.FreeChanges&&changeBeforeResult==null)
						changeBeforeResult=GeneralizedPossibilityEnum.Yes;
					else if(change is Results.NoChanges)
						changeBeforeResult=GeneralizedPossibilityEnum.No;
					else if(change is Results.Changes&&change.Penalty!=null)
						changeBeforeResult=GeneralizedPossibilityEnum.Paid;
					else if(change is Results.Changes)
						changeBeforeResult=GeneralizedPossibilityEnum.Yes;
				}
				if(change.RuleContext.HasFlag(RuleContextEnum.AfterDeparture)&&changeAfterResult!=GeneralizedPossibilityEnum.No)
				{
					if(change is Results.FreeChanges&&changeAfterResult==null)
						changeAfterResult=GeneralizedPossibilityEnum.Yes;
					else if(change is Results.NoChanges)
						changeAfterResult=GeneralizedPossibilityEnum.No;
					else if(change is Results.Changes&&change.Penalty!=null)
						changeAfterResult=GeneralizedPossibilityEnum.Paid;
					else if(change is Results.Changes)
						changeAfterResult=GeneralizedPossibilityEnum.Yes;
				}
			}
		}
		var retVal=new Travel.DataFabric.Gds.GeneralizedDecision(refundBefore: beforeResult.GetValueOrDefault(),
			refundAfter: afterResult.GetValueOrDefault(),
			changeBefore: changeBeforeResult.GetValueOrDefault(),
			changeAfter: changeAfterResult.GetValueOrDefault());
		return retVal;
	}
}
