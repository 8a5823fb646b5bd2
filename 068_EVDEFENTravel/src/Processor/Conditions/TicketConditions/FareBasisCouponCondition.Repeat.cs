/*
 * Matches a ticket coupon whose fare basis fits any of the wildcard patterns listed in
 * FareBasisCodes, with each coupon judged on its own fare basis. Validation requires at least one
 * pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
  public class FareBasisCouponCondition : CouponCondition
  {
    public override string DisplayName
    {
      get
      {
        // The title lists the patterns as GetCodes splits them, so empty entries are not shown.
        string[] codes = GetCodes();
        if ( codes.Length == 1 )
          return "Farebasis is " + codes[ 0 ];
        if ( codes.Length > 1 )
          return "Farebasis is one of " + string.Join( ", ", codes );
        return "Farebasis";
      }
    }

    public override string Description => "Allows to check if at least one ticket coupon (or all ticket coupons) has specified farebasis code.";

    public override bool HasProperties => true;

    [SimilarAttribute]
    public string FareBasisCodes { get; set; }

    protected override Task OnCheckAsync( DataContext context, object processor, CancellationToken ct )
    {
      if ( GetCodes().Length == 0 )
        Error.AddError( "At least one farebasis must be specified to check." );

      return base.OnCheckAsync( context, processor, ct );
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync( GdsTicketCoupon coupon, DataContext dataContext, CancellationToken cancellationToken )
    {
      return Task.FromResult( TrueFalse( CheckFareBasis( coupon.FareBasis ) ) );
    }

    private string[] GetCodes()
    {
      // Splits on StringExtender.OneLineSplitters and drops empty entries; a null FareBasisCodes
      // yields an empty array, which OnCheckAsync reports as an error.
      return FareBasisCodes?.Split( StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries ) ?? Array.Empty<string>();
    }

    private bool CheckFareBasis( string fareBasis )
    {
      // A blank fare basis never matches, whatever the patterns are.
      if ( string.IsNullOrWhiteSpace( fareBasis ) )
        return false;

      foreach ( string item in GetCodes() )
      {
        string wildcardContent = item;
        //  LIKE stuff
        Regex regex = new Regex( RegexHelper.WildcardToRegexPattern( wildcardContent, "_", "%" ), RegexOptions.IgnoreCase | RegexOptions.Singleline );
        if ( regex.IsMatch( fareBasis ) )
          return true;
      }
      return false;
    }
  }
}
