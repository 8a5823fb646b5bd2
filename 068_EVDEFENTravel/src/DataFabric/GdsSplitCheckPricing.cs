using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// A pricing of part of the passengers of a pricing (for example a single adult), used to check
/// whether splitting the booking would be cheaper. Stored in the GdsPricingForSplit table under the
/// solution of the pricing it was made from; the cheaper prices found for it are kept as the
/// suggested prices with their profit.
/// </summary>
[DataContract]
[DbBackendTable("GdsPricingForSplit")]
public class GdsSplitCheckPricing : GdsPricing
{
	[JsonConstructor]
	public GdsSplitCheckPricing(bool editMode) : base(editMode)
	{
	}

	/// <summary>
	/// A copy of the pricing for the given office and passenger group, under the same solution.
	/// </summary>
	public GdsSplitCheckPricing(GdsPricing pricing, string pcc, GdsPricingPaxType pricingPax) : base(pricing, pricingPax)
	{
		PricingSolutionId = pricing.PricingSolutionId;
		PCC = pcc;
	}

	/// <summary>
	/// The prices found for the split, as JSON.
	/// </summary>
	[DbBackendColumn("SuggestedPrices", Order = 60, IsNullable = true)]
	[JsonIgnore]
	protected string? SuggestedPricesJson
	{
		get => SuggestedPrices == null ? null : JsonHelper.ObjectToJson(SuggestedPrices, JsonHelper.TypedSettings);
		set => SuggestedPrices = string.IsNullOrWhiteSpace(value) ? null : JsonHelper.JsonToObject<GdsEvaluation[]>(value, JsonHelper.TypedSettings);
	}

	/// <summary>
	/// The prices found for the split, null while none was found.
	/// </summary>
	[DataMember]
	public GdsEvaluation[]? SuggestedPrices { get; private set; }

	/// <summary>
	/// The profit of the suggested prices against the current ones.
	/// </summary>
	[DbBackendColumn("SuggestedProfit", Order = 61, ConvertTo = typeof(string), MaxLength = 39, IsNullable = true)]
	[DataMember]
	public MoneyValue? SuggestedProfit { get; private set; }

	[DbBackendColumn("SuggestedStore", Order = 62, IsNullable = true)]
	[DataMember]
	public DateTime? SuggestedStore { get; private set; }

	/// <summary>
	/// Forgets a split found by an earlier check.
	/// </summary>
	public void ClearPossibleSplit()
	{
		SuggestedPrices = null;
		SuggestedProfit = null;
		SuggestedStore = null;
	}

	/// <summary>
	/// Records the prices found for the split and their profit.
	/// </summary>
	public void SetPossibleSplit(GdsEvaluation[] prices, MoneyValue? profit)
	{
		SuggestedPrices = prices;
		SuggestedProfit = profit;
		SuggestedStore = DateTime.UtcNow;
	}

	/// <summary>
	/// The split pricing of <paramref name="count"/> passengers of the given type of the pricing in
	/// the office, stored under the pricing's solution; made and stored when there is none yet.
	/// The passengers are the first ones of that type in the pricing. Returns null when the pricing
	/// has fewer such passengers or the new one cannot be stored.
	/// </summary>
	public static async Task<GdsSplitCheckPricing?> GetOrCreateAsync(DataContext context, GdsPricing pricing, string pcc,
		string paxType, int count, GdsBooking book, CancellationToken ct)
	{
		var paxIndexes = pricing.Paxes
			.Where(x => string.Equals(x.PaxType, paxType, StringComparison.OrdinalIgnoreCase))
			.SelectMany(x => x.PaxIndexes)
			.Take(count)
			.ToArray();
		if (count <= 0 || paxIndexes.Length < count)
			return null;

		var splitPax = new GdsPricingPaxType(paxType, paxIndexes);
		var searchParameters = new List<BackendParameter>
		{
			new BackendParameter("SolutionId", pricing.PricingSolutionId, BackendParameterCompareEnum.EQ),
			new BackendParameter("PCC", pcc, BackendParameterCompareEnum.EQ),
			new BackendParameter("Paxes", splitPax.ToString(), BackendParameterCompareEnum.EQ),
			new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
		};
		var existing = (await ObjectFabric.SearchObjectsAsync<GdsSplitCheckPricing>(searchParameters, context, true, ct).ConfigureAwait(false))
			.FirstOrDefault();
		if (existing != null)
			return existing;

		var splitPricing = new GdsSplitCheckPricing(pricing, pcc, splitPax);
		return await splitPricing.SaveAsync(context, true, ct).ConfigureAwait(false) ? splitPricing : null;
	}
}
