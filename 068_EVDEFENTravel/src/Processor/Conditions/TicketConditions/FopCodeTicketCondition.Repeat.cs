/*
 * Accepts a ticket by the form-of-payment code it was issued with. The code must match a list of
 * wildcard patterns, or, when FopUnspecified is set, the FOP must be blank. Both OnIsAcceptAsync
 * overloads record the ticket's FOP to history and then judge it through CheckFopCode. The
 * tiny-ticket overload loads the full ticket first.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
  public class FopCodeTicketCondition : TicketCondition
  {
    public override string DisplayName
    {
      get
      {
        // FopUnspecified wins over any listed codes in the title, as it does in CheckFopCode.
        if (FopUnspecified)
          return "FOP not specified";

        string[] codes = GetCodes();
        if ( codes.Length == 1 )
          return "FOP is " + codes[0];
        if ( codes.Length > 1 )
          return "FOP is one of " + string.Join( ", ", codes );
        return "FOP";
      }
    }

    public override string Description => "Allows to check FOP that was used to issue a ticket.";

    public override bool HasProperties => true;

    [SimilarAttribute]
    public string FopCodes { get; set; }

    [SimilarAttribute]
    public bool FopUnspecified { get; set; }

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      // Codes may be empty only when FopUnspecified is set.
      if (!FopUnspecified && GetCodes().Length == 0 )
        Error.AddError("At least one FOP must be specified to check.");

      return base.OnCheckAsync(context, checkData, ct);
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
      HistoryItemTicketFopCodeConditionDetails.Record( context, this, tkt.FOP );
      return Task.FromResult(TrueFalse(CheckFopCode(tkt.FOP)));
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync( GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct )
    {
      GdsTicket ticket = await ticketTiny.GetTicketAsync( context, false, ct ).ConfigureAwait( false );
      // Only a missing ticket is rejected here, recorded with NoData; the sync state of a loaded
      // ticket is not examined.
      if (ticket == null)
      {
        HistoryItemTicketConditionsNoTicket.Record( context, this, ticketTiny.TicketNo, SyncStateEnum.NoData, null );
        return False;
      }
      HistoryItemTicketFopCodeConditionDetails.Record( context, this, ticket.FOP );
      return TrueFalse( CheckFopCode( ticket.FOP ) );      
    }

    private string[] GetCodes()
    {
      return FopCodes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
    }

    private bool CheckFopCode( string fopCode )
    {
      // A blank FOP is accepted only in FopUnspecified mode. In that mode a present FOP always
      // fails, so the listed codes are ignored.
      if ( string.IsNullOrWhiteSpace( fopCode ) )
      {
        return FopUnspecified;
      }

      if (FopUnspecified)
        return false;

      foreach (string item in GetCodes())
      {
        string wildcardContent = item;

        //  LIKE stuff
        Regex regex = new Regex( RegexHelper.WildcardToRegexPattern( wildcardContent, "_", "%" ), RegexOptions.IgnoreCase | RegexOptions.Singleline );
        if ( regex.IsMatch( fopCode ) )
          return true;
      }

      return false;
    }
  }
}
