/*
 * Accepts a coupon when its integer flight number, and its carrier where one is given, matches any
 * flight test parsed from the Flights text. Setting Flights rebuilds the test list, and reading it
 * joins the parsed tests back together, so words that failed to parse drop out of the stored
 * value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
  public class FlightCouponCondition : CouponCondition
  {
    private bool _hasErrors;
    private readonly List<FlightCondition.FlightTest> _flightTestList = new List<FlightCondition.FlightTest>();
    
    [DataMember]
    [SimilarAttribute]
    public string Flights
    {
      get
      {
        return _flightTestList.Count == 0
                 ? null
                 : string.Join( ", ", _flightTestList.Select( t => t.ToString() ) );
      }
      set
      {
        // Each assignment starts over, clearing earlier tests and the error flag before parsing.
        _hasErrors = false;
        _flightTestList.Clear();
        if ( !string.IsNullOrWhiteSpace( value ) )
        {
          string[] words = value.SplitToArray();
          foreach ( string word in words )
          {
            FlightCondition.FlightTest t = FlightCondition.FlightTest.Parse( word );
            if ( t != null )
            {
              _flightTestList.Add( t );
            }
            else
            {
              // A word that does not parse sets _hasErrors and is skipped, while the other words
              // are still kept.
              _hasErrors = true;
            }
          }
        }
      }
    }

    public override bool HasProperties => true;

    public override string DisplayName
    {
      get
      {
        if ( _flightTestList.Count == 0 )
          return GlobalStrings.ConditionTitle_Flight_Base;

        if ( _flightTestList.Count == 1 )
          return string.Format( GlobalStrings.ConditionTitle_Flight_One, Flights );

        return string.Format( GlobalStrings.ConditionTitle_Flight_Many, Flights );
      }
    }

    public override string Description => "Allows to check if ticket has coupon with specified flight number.";

    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, DataContext dataContext, CancellationToken cancellationToken)
    {
      int flightNo;
      // A flight number that does not parse as an integer never matches any test.
      bool hasFlightNo = int.TryParse(coupon.FlightNo, out flightNo);
      // A test with no Carrier matches any carrier. Without Range it needs the exact number; with
      // Range the span is inclusive. Example: Flight 100 with Range 199 accepts 100 and 150 but
      // not 200.
      return Task.FromResult(TrueFalse(hasFlightNo && _flightTestList.Any(t =>
        (t.Carrier == null || t.Carrier == coupon.CarrierCode) &&
        (!t.Range.HasValue && t.Flight == flightNo ||
         t.Range.HasValue && t.Flight <= flightNo && flightNo <= t.Range.Value))));
    }
  }
}
