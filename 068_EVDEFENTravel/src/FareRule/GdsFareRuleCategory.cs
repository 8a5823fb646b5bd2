using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using Serilog;

using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;

namespace EVDEFEN.Travel.FareRule;

/// <summary>
/// Stores Fare Rule category values.
/// </summary>
[DbBackendTable("GdsFareRuleCategory"), DataContract]
public class GdsFareRuleCategory : GdsPersistentObject {
	public GdsFareRuleCategory(bool editMode): base(editMode) {}

	/// <summary>
	/// Always starts in edit mode, unlike the other constructor, which lets the caller choose.
	/// </summary>
	public GdsFareRuleCategory(string categoryCode, string categoryName, bool originalFormat, string text) : base(true) {
		CategoryCode = categoryCode;
		CategoryName = categoryName;
		Text = text;
		OriginalFormat = originalFormat;
	}

	/// <summary>
	/// Gets a dynamically-generated Id of this instance.
	/// </summary>
	public override string Id {
		// Built from the three key columns, so changing any of them changes the Id.
		get => $"{GdsFareRuleIndex}:{ResultIndex}:{CategoryCode}";
		protected set {
			// Expects exactly "rule:result:code" as produced by the getter, e.g. "1024:3:6B". A
			// category code containing ':' would be cut short, and fewer than three parts throws.
			var ids = value.Split(':');
			GdsFareRuleIndex = long.Parse(ids[0]);
			ResultIndex = int.Parse(ids[1]);
			CategoryCode = ids[2];
		}
	}

	/// <summary>
	/// Selects by the same three key columns that make up the Id, in key order.
	/// </summary>
	public override List<BackendParameter> GetSelectParameters(string tableName) {
		return [
			new BackendParameter("RuleId", GdsFareRuleIndex),
			new BackendParameter("ResultId", ResultIndex),
			new BackendParameter("Code", CategoryCode)
		];
	}

	/// <summary>
	/// Gets or sets an index of the parent <see cref="GdsFareRule"/>.
	/// </summary>
	[DbBackendColumn("RuleId", IsKey = true, Order = 1), DbForeignKey("_1", typeof(GdsFareRuleResult), nameof(GdsFareRuleResult.GdsFareRuleIndex), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.NoAction), DataMember]
	public long GdsFareRuleIndex { get; set; }

	/// <summary>
	/// Gets or sets an index of the parent <see cref="GdsFareRuleResult"/>.
	/// </summary>
	[DbBackendColumn("ResultId", IsKey = true, Order = 2), DbForeignKey("_1", typeof(GdsFareRuleResult), nameof(GdsFareRuleResult.Index), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.NoAction), DataMember]
	public int ResultIndex { get; set; }

	/// <summary>
	/// Gets or sets the category code. For example, 6B.
	/// </summary>
	[DbBackendColumn("Code", MaxLength = 10, IsKey = true, Order = 3), DataMember]
	public string CategoryCode { get; set; } = "";

	/// <summary>
	/// Gets or sets the category name.
	/// </summary>
	[DbBackendColumn("Name", MaxLength = 100, Order = 10), DataMember]
	public string? CategoryName { get; set; }

	/// <summary>
	/// Gets the category description.
	/// </summary>
	[DbBackendColumn("CategoryText", Order = 20, IsNullable = false), DataMember]
	public string Text { get; set; } = "";

	/// <summary>
	/// Gets or sets a flag indicating that this record was constructed using original GDS format.
	/// </summary>
	[DbBackendColumn("OriginalFormat", Order = 11), DataMember]
	public bool OriginalFormat { get; set; }

	/// <summary>
	/// Fetches this category's text in the reservation system's original format and saves it when
	/// the session reports it was loaded. Only Apollo is handled; any other system is logged and
	/// skipped. Failures are logged and swallowed, but cancellation still propagates to the caller.
	/// </summary>
	public async Task LoadOriginalFormatAsync(DataContext context, GdsEnum gds, string pcc, GdsFareRule gdsFareRule, GdsFareRuleResult gdsFareRuleResult, CancellationToken ct) {
		var logger = Logger.ForContext<GdsFareRuleCategory>();
		if (gds != GdsEnum.Apollo) {
			logger.Debug("LoadOriginalFormatAsync called for {Gds}. Category {CategoryCode}. Not implemented", gds, CategoryCode);
			return;
		}
		try {
			var sessionResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, gds, pcc, ct);
			if (!sessionResult.Ok) {
				logger.Debug("GetOrCreateOpenedSessionAsync({CategoryCode}) returned error: {Error}", CategoryCode, sessionResult.Error.ToString());
				return;

			}
			var session = sessionResult.Session;
			// The session fills this instance in place; saving only follows a true result, so a
			// failed load leaves the stored row unchanged.
			if (await session.LoadFareRuleCategoryTextAsync(context, gdsFareRule, gdsFareRuleResult, this, ct)) {
				await this.SaveAsync(context, EditMode, ct);
				logger.Debug("LoadOriginalFormatAsync successfully completed for category {CategoryCode}", CategoryCode);
			}
		}
		catch (NotSupportedException e) {
			logger.Debug(e, "LoadOriginalFormatAsync called for {Gds}. Category {CategoryCode}", gds, CategoryCode);
		}
		catch (OperationCanceledException) {
			throw;
		}
		catch (Exception e) {
			logger.Error(e, nameof(GdsFareRuleCategory) + "." + nameof(LoadOriginalFormatAsync));
		}
	}

	/// <summary>
	/// Matches either the code or the name exactly, with case taken into account.
	/// </summary>
	public bool IsCategory(string s) => CategoryCode == s || CategoryName == s;
}
