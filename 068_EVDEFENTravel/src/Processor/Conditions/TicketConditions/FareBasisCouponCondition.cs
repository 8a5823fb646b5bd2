/*
 * Matches a coupon's farebasis against wildcard patterns held in FareBasisCodes. GetCodes splits
 * the text again on each use. OnCheckAsync requires at least one code, DisplayName lists the
 * codes, and OnIsAcceptAsync wraps the match result for a single coupon into a condition result.
 */
using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

/// <summary>
/// Check farebasis of ticket coupons
/// </summary>
[DataContract]
public class FareBasisCouponCondition : CouponCondition
{
	public override string DisplayName
	{
		get
		{
			var codes = GetCodes();

			return codes.Length switch
			{
				1 => "Farebasis is " + codes[0],
				> 1 => "Farebasis is one of " + string.Join(", ", codes),
				_ => "Farebasis"
			};

		}
	}

	public override string Description => "Allows to check if at least one ticket coupon (or all ticket coupons) has specified farebasis code.";

	public override bool HasProperties => true;

	[DataMember]
	[Similar]
	public string? FareBasisCodes { get; set; }

	protected override Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
	{
		if (GetCodes().Length == 0)
			Error.AddError("At least one farebasis must be specified to check.");

		return base.OnCheckAsync(context, processor, ct);
	}

	protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, DataContext dataContext, CancellationToken cancellationToken)
	{
		return Task.FromResult<ConditionResultEx>(TrueFalse(CheckFareBasis(coupon.FareBasis)));
	}

	/// <summary>
	/// получает список farebasis кодов по FareBasisCodes
	/// </summary>
	private string[] GetCodes()
	{
		// Splits on StringExtender.OneLineSplitters and drops empty entries; a null FareBasisCodes
		// yields an empty array.
		return FareBasisCodes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? [];
	}

	private bool CheckFareBasis(string fareBasis)
	{
		// A blank farebasis never matches, not even a pattern made only of wildcards.
		if (string.IsNullOrWhiteSpace(fareBasis))
			return false;

		foreach (var s in GetCodes())
		{
			var fbCode = s;

			// "_" and "%" are the wildcard characters, and matching ignores case. A new Regex is
			// built for each code on every call.
			var regex = new Regex(fbCode.WildcardToRegexPattern("_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);

			if (regex.IsMatch(fareBasis))
				return true;
		}

		return false;
	}
}
