/*
 * Turns a PNR-optimization ban or a carrier-optimization ban into one sentence of history text, as
 * plain text or as HTML. The two Create factories copy a ban into this immutable shape, and the
 * JSON constructor rebuilds the same shape from get-only properties. Print and PrintHtml each look
 * up the office's country code once, then take the same three-way branch on BanType and
 * BanStartUtc. For a carrier ban, a start of DateTime.MinValue is written as a standing blacklist
 * in the office settings with no dates. Any other start is written as a dated ban.
 */
using Newtonsoft.Json;
using System;
using System.Text;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
  public class BanVisualizer
  {
    
    /// <summary>
    /// Selects which sentence Print and PrintHtml write; a value outside these two members writes
    /// nothing.
    /// </summary>
    public enum BanTypeEnum
    {
      PnrOptimization,
      CarrierOptimization
    }

    /// <summary>
    /// Parameter names match the property names, so Newtonsoft can fill the get-only properties
    /// through this constructor.
    /// </summary>
    [JsonConstructor]
    public BanVisualizer( BanTypeEnum banType, string pcc, string carrierCode, DateTime banStartUtc, DateTime banEndUtc, string banReason )
    {
      Pcc = pcc;
      BanStartUtc = banStartUtc;
      BanEndUtc = banEndUtc;
      BanReason = banReason;
      CarrierCode = carrierCode;
      BanType = banType;
    }

    public static BanVisualizer Create( PnrOptimizationBan ban )
    {
      // A PNR ban has no carrier, so CarrierCode stays null and neither printer reads it on this
      // path.
      return new BanVisualizer( BanTypeEnum.PnrOptimization, ban.Pcc, null, ban.BanStartUtc, ban.BanEndUtc, ban.BanReason );
    }

    public static BanVisualizer Create( CarrierOptimizationBan ban )
    {
      return new BanVisualizer( BanTypeEnum.CarrierOptimization, ban.Pcc, ban.CarrierCode, ban.BanStartUtc, ban.BanEndUtc, ban.BanReason );
    }

    public BanTypeEnum BanType { get; }

    public string Pcc { get; }

    public string CarrierCode { get; }

    public DateTime BanStartUtc { get; }

    public DateTime BanEndUtc { get; }

    public string BanReason { get; }
    

    public void Print( DataContext context, GdsEnum gds, StringBuilder sb)
    {
      // The null-conditional makes an unknown office give a null country code, and the " (XX)"
      // suffix is then left out rather than failing.
      string countryIso = GdsOfficeInfo.GetOfficeInfo( context, gds, Pcc, false )?.GetCountryCode(context);
      if( BanType == BanTypeEnum.PnrOptimization )
      {
        sb.Append( "It is prohibited to search for a lower fare in the " );
        sb.Append( GdsSession.PccName( gds ) ).Append( ' ' ).Append( Pcc );
        if( !string.IsNullOrWhiteSpace( countryIso ) )
        {
          sb.Append( " (" ).Append( countryIso ).Append( ')' );
        }
        sb.Append( " from " ).Append( BanStartUtc.ToSmartStringUtc() ).Append( " to " ).Append( BanEndUtc.ToSmartStringUtc() );
        // With a reason, AppendLine ends the line after "due to error: ", so the reason starts a
        // new line and the closing "." follows it.
        if( !string.IsNullOrWhiteSpace( BanReason ) )
          sb.AppendLine( " due to error: " ).Append( BanReason );
        sb.AppendLine( "." );
      }
      else if( BanType == BanTypeEnum.CarrierOptimization )
      {
        // DateTime.MinValue is the marker for a ban with no period, so neither date is printed in
        // this branch.
        if( BanStartUtc == DateTime.MinValue )
        {
          sb.Append( "Carrier code " ).Append( CarrierCode ).Append( " is blacklisted in the office setting of " )
            .Append( GdsSession.PccName( gds ) ).Append( ' ' ).Append( Pcc );
          if( !string.IsNullOrWhiteSpace( countryIso ) )
          {
            sb.Append( " (" ).Append( countryIso ).Append( ')' );
          }
          sb.AppendLine( "." );
        }
        else
        {
          sb.Append( "It is prohibited to search for a lower fare in the " );
          sb.Append( GdsSession.PccName( gds ) ).Append( ' ' ).Append( Pcc );
          if( !string.IsNullOrWhiteSpace( countryIso ) )
          {
            sb.Append( " (" ).Append( countryIso ).Append( ')' );
          }
          sb.Append( " for carrier " ).Append( CarrierCode );
          sb.Append( " from " ).Append( BanStartUtc.ToSmartStringUtc() ).Append( " to " ).Append( BanEndUtc.ToSmartStringUtc() );
          if( !string.IsNullOrWhiteSpace( BanReason ) )
            sb.AppendLine( " due to error: " ).Append( BanReason );
          sb.AppendLine( "." );
        }
      }
    }

    public void PrintHtml( DataContext context, GdsEnum gds, StringBuilder sb )
    {
      // Same country lookup as Print; PrintHtml does not reuse Print's output.
      string countryIso = GdsOfficeInfo.GetOfficeInfo( context, gds, Pcc, false )?.GetCountryCode(context);
      if( BanType == BanTypeEnum.PnrOptimization )
      {
        sb.ParagraphStart().Append( "It is prohibited to search for a lower fare in the " )
          .Append( GdsSession.PccName( gds ) ).Append( ' ' ).Append( Pcc );
        if( !string.IsNullOrWhiteSpace( countryIso ) )
        {
          sb.Append( " (" ).Append( countryIso ).Append( ')' );
        }
        sb.Append( " from " ).Append( BanStartUtc.ToSmartStringUtc() ).Append( " to " ).Append( BanEndUtc.ToSmartStringUtc() );
        // With a reason, the paragraph closes after "due to error: ", and the reason is written as
        // a separate Line in Error style instead of ending with a period.
        if( !string.IsNullOrWhiteSpace( BanReason ) )
        {
          sb.Append( " due to error: " ).ParagraphEnd();
          sb.Line( BanReason, 1, HistoryHtmlStyleEnum.Error );
        }
        else
        {
          sb.Append( '.' ).ParagraphEnd();
        }
      }
      else if( BanType == BanTypeEnum.CarrierOptimization )
      {
        // Same MinValue marker as in Print: it selects the undated blacklist sentence.
        if( BanStartUtc == DateTime.MinValue )
        {
          sb.ParagraphStart().Append( "Carrier code " ).Append( CarrierCode ).Append( " is blacklisted in the office setting of " )
            .Append( GdsSession.PccName( gds ) ).Append( ' ' ).Append( Pcc );
          if( !string.IsNullOrWhiteSpace( countryIso ) )
          {
            sb.Append( " (" ).Append( countryIso ).Append( ')' );
          }
          sb.Append( '.' ).ParagraphEnd();
        }
        else
        {
          sb.ParagraphStart().Append( "It is prohibited to search for a lower fare in the " )
            .Append( GdsSession.PccName( gds ) ).Append( ' ' ).Append( Pcc );
          if( !string.IsNullOrWhiteSpace( countryIso ) )
          {
            sb.Append( " (" ).Append( countryIso ).Append( ')' );
          }
          sb.Append( " for carrier " ).Append( CarrierCode );
          sb.Append( " from " ).Append( BanStartUtc.ToSmartStringUtc() ).Append( " to " ).Append( BanEndUtc.ToSmartStringUtc() );
          if( !string.IsNullOrWhiteSpace( BanReason ) )
          {
            sb.Append( " due to error: " ).ParagraphEnd();
            sb.Line( BanReason, 1, HistoryHtmlStyleEnum.Error );
          }
          else
          {
            sb.Append( '.' ).ParagraphEnd();
          }
        }
      }
    }
  }
}
