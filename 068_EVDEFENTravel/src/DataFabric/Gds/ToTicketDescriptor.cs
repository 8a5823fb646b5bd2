/*
 * Describes one ticketing request against a stored price quote: which quote, which passengers or
 * all of them, which segments, and which issuing carrier and commission. It also carries run state
 * such as Processed, Error and Disabled. Callers use the Has* and IsSegmentation methods to match
 * a descriptor to passengers, segments, coupons or a segmentation string. ToHumanString renders it
 * for history, using names cached by SavePaxName. Identity for Equals and GetHashCode is the quote
 * tattoo, the all-passengers flag and, only when that flag is false, the passenger tattoos.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds
{
  public class ToTicketDescriptor
  {
    #region Json

    /// <summary>
    /// Deserialization path: only the carrier code is restored, and GetBaseIssuingCarrier resolves
    /// the Carrier object lazily on first use.
    /// </summary>
    [JsonConstructor]
    public ToTicketDescriptor( string pqTattoo, string[] paxTattoos, string paxType, string[] segmentTattoos, bool pqWithAllPax,
      string baseIssuingCarrierCode, string issuingCarrierCode, int alternativeIssuingCarrierIndex,
      string commission, bool zeroAmount, bool nonCash, int airPricingInfoGroup)
    {
      PqTattoo = pqTattoo;
      // Null arrays become empty ones, so later code can read .Length and enumerate without null
      // checks.
      PaxTattoos = paxTattoos ?? Array.Empty<string>();
      PaxType = paxType;
      SegmentTattoos = segmentTattoos ?? Array.Empty<string>();
      PqWithAllPax = pqWithAllPax;
      BaseIssuingCarrierCode = baseIssuingCarrierCode;
      IssuingCarrierCode = issuingCarrierCode;
      AlternativeIssuingCarrierIndex = alternativeIssuingCarrierIndex;
      Commission = commission;
      ZeroAmount = zeroAmount;
      NonCash = nonCash;
      AirPricingInfoGroup = airPricingInfoGroup;
    }

    /// <summary>
    /// Leaves AirPricingInfoGroup at 0 and caches the given Carrier, so no lookup is needed later.
    /// </summary>
    public ToTicketDescriptor( string pqTattoo, string[] paxTattoos, string paxType, string[] segmentTattoos, bool pqWithAllPax,
      Carrier baseIssuingCarrier, string issuingCarrierCode, int alternativeIssuingCarrierIndex,
      string commission, bool zeroAmount, bool nonCash )
    {
      PqTattoo = pqTattoo;
      PaxTattoos = paxTattoos ?? Array.Empty<string>();
      PaxType = paxType;
      SegmentTattoos = segmentTattoos ?? Array.Empty<string>();
      PqWithAllPax = pqWithAllPax;
      _baseIssuingCarrier = baseIssuingCarrier;
      BaseIssuingCarrierCode = baseIssuingCarrier?.Code;
      IssuingCarrierCode = issuingCarrierCode;
      AlternativeIssuingCarrierIndex = alternativeIssuingCarrierIndex;
      Commission = commission;
      ZeroAmount = zeroAmount;
      NonCash = nonCash;
    }

    #endregion

    #region Properties 

    public string PqTattoo { get; set; }

    public string[] PaxTattoos { get; set; }

    public string PaxType { get; set; }

    public string[] SegmentTattoos { get; private set; }

    public string[] PaxNames { get; set; }

    /// <summary>
    /// Fills PaxNames index for index with PaxTattoos; a tattoo with no matching passenger gets a
    /// null name, which ToHumanString replaces with the bare tattoo.
    /// </summary>
    public void SavePaxName( GdsPassenger[] allPassengers )
    {
      PaxNames = new string[PaxTattoos.Length];
      for (int i = 0; i < PaxTattoos.Length; i++)
      {
        var pax = allPassengers.FirstOrDefault( x => PaxTattoosComparer.Default.Equals( x.PaxIndex, PaxTattoos[i] ) );
        PaxNames[i] = pax?.FullName;
      }
    }

    [JsonIgnore]
    public string SegmentTattoosString => SegmentTattoos == null ? null : string.Join( ",", SegmentTattoos.OrderBy( s => s ) );

    public bool PqWithAllPax { get; set; }

    public string BaseIssuingCarrierCode { get; set; }

    /// <summary>
    /// Caches the Carrier lookup; volatile lets other threads see a value that has already been
    /// resolved.
    /// </summary>
    private volatile Carrier _baseIssuingCarrier;

    public Carrier GetBaseIssuingCarrier( BrivoLio.DataContext context )
    {
      // A failed lookup leaves the cache null, so a later call repeats Carrier.GetCarrier.
      if( _baseIssuingCarrier != null || string.IsNullOrWhiteSpace( BaseIssuingCarrierCode ) )
        return _baseIssuingCarrier;

      _baseIssuingCarrier = Carrier.GetCarrier( BaseIssuingCarrierCode, context );
      return _baseIssuingCarrier;
    }

    /// <summary>
    /// Updates the object and the serialized code together so the two cannot disagree.
    /// </summary>
    public void SetBaseIssuingCarrier( Carrier carrier )
    {
      _baseIssuingCarrier = carrier;
      BaseIssuingCarrierCode = carrier?.Code;
    }

    public string IssuingCarrierCode { get; set; }

    [JsonIgnore]
    public bool IsAlternativeIssuingCarrier => IssuingCarrierCode != null && IssuingCarrierCode != BaseIssuingCarrierCode;

    public int AlternativeIssuingCarrierIndex { get; set; }

    public string Commission { get; set; }

    public bool ZeroAmount { get; set; }

    public bool NonCash { get; set; }

    public bool Processed { get; set; }

    public string Error { get; set; }

    public int AirPricingInfoGroup { get; set; }

    public bool Disabled { get; set; }

    #endregion

    /// <summary>
    /// Example: PqWithAllPax false, PaxTattoos ["2"], PaxNames ["NAME"], pqTstName "TST", PqTattoo
    /// "5", no issuing carrier or commission → "Passenger NAME [2] from TST 5 with auto selected
    /// issuing carrier."
    /// </summary>
    public string ToHumanString( string pqTstName )
    {
      StringBuilder sb = new StringBuilder();
      if( PqWithAllPax )
      {
        if( IssuingCarrierCode == null )
          sb.AppendFormat( "All PAX from {0} {1} with auto selected issuing carrier", pqTstName, PqTattoo );
        else
          sb.AppendFormat( "All PAX from {0} {1} with issuing carrier {2}", pqTstName, PqTattoo, IssuingCarrierCode );
      }
      else
      {
        List<string> paxOut = new List<string>();
        for( int i = 0; i < PaxTattoos.Length; i++ )
        {
          // If SavePaxName was never called, PaxNames is null and only tattoos are printed.
          string paxName = PaxNames?[i];
          paxOut.Add( string.IsNullOrWhiteSpace( paxName ) ? PaxTattoos[i] : paxName + " [" + PaxTattoos[i] + "]" );
        }
        if( IssuingCarrierCode == null )
        {
          sb.Append( paxOut.Count > 1 ? "Passengers " : "Passenger " );
          sb.AppendFormat( "{0} from {1} {2} with auto selected issuing carrier", string.Join( ", ", paxOut ), pqTstName, PqTattoo );
        }
        else
        {
          sb.Append( paxOut.Count > 1 ? "Passengers " : "Passenger " );
          sb.AppendFormat( "{0} from {1} {2} with issuing carrier {3}", string.Join( ", ", paxOut ), pqTstName, PqTattoo, IssuingCarrierCode );
        }
      }

      if( !string.IsNullOrWhiteSpace( Commission ) )
        sb.AppendFormat( " and commission {0}.", Commission );
      else
        sb.Append( '.' );
      
      if( Error != null )
        sb.AppendLine().Append("\tError: ").Append(Error);
      
      if(Disabled)
        sb.AppendLine().Append("Disabled.");

      return sb.ToString();
    }

    public bool IsSegmentation( string segmentation )
    {
      // Splits on commas and spaces, so "1,2" and "1 2" give the same tattoos.
      string[] segmentations = segmentation.SplitToArray( ',', ' ' );
      return SegmentTattoos.IsEqualSets( segmentations );
    }

    public bool HasSegment( FlightSegmentDescriptor[] flightSegmentDescriptors, GdsFlightSegment[] flightSegments )
    {
      // An empty or null input on any side means no match rather than an error.
      if( (flightSegmentDescriptors?.Length ?? 0) == 0 || (flightSegments?.Length ?? 0) == 0 ||
          (SegmentTattoos?.Length ?? 0) == 0 ) return false;

      return SegmentTattoos.Any( x => flightSegmentDescriptors.Any( d => d.GetTattoo( flightSegments ) == x ) );
    }

    public bool HasPax( GdsPricingPaxType[] pricingPaxes )
    {
      if( pricingPaxes == null || pricingPaxes.Length == 0 || PaxTattoos.Length == 0 )
        return false;

      // Flattens the passenger indexes of every pricing type, so a tattoo can match under any of
      // them.
      string[] paxIndexes = pricingPaxes.SelectMany( x => x.PaxIndexes ).ToArray();
      return PaxTattoos.Any( x => paxIndexes.Any( y => PaxTattoosComparer.Default.Equals( x, y ) ) );
    }
    public bool HasPax( string paxTattoo )
    {
      if( string.IsNullOrWhiteSpace( paxTattoo ) )
        return false;

      return PaxTattoos.Any( x => PaxTattoosComparer.Default.Equals( x, paxTattoo ) );
    }

    public override bool Equals( object obj )
    {
      return obj is ToTicketDescriptor other ? Equals( other ) : false;
    }

    /// <summary>
    /// Hashes only the fields Equals always compares, so descriptors equal by Equals share a hash
    /// code.
    /// </summary>
    public override int GetHashCode()
    {
      return ((PqTattoo?.GetHashCode() ?? 0) * 397)
        ^ PqWithAllPax.GetHashCode();
    }

    public bool Equals( ToTicketDescriptor other )
    {
      // When PqWithAllPax is true, passenger lists are ignored. Otherwise the lengths must match
      // and each tattoo must appear in the other list, so order does not matter: ["1","2"] equals
      // ["2","1"].
      return other != null &&
        PqTattoo == other.PqTattoo &&
        PqWithAllPax == other.PqWithAllPax &&
        (PqWithAllPax || (PaxTattoos.Length == other.PaxTattoos.Length && PaxTattoos.All( x => other.PaxTattoos.Contains( x ) )));
    }

    public bool HasOneOfCoupons( BrivoLio.DataContext context, IEnumerable<GdsTicketCoupon> coupons, GdsFlightSegment[] allFlightSegments )
    {
      // Materializes the coupons once, so the sequence is not re-enumerated for each segment.
      GdsTicketCoupon[] cpns = coupons as GdsTicketCoupon[] ?? coupons.ToArray();
      foreach (string segmentTattoo in SegmentTattoos)
      {
        GdsFlightSegment seg = allFlightSegments.FirstOrDefault( x => x.Tattoo == segmentTattoo );
        // A tattoo not found among the flight segments is skipped rather than treated as a
        // mismatch.
        if( seg == null )
        {
          continue;
        }
        if(cpns.Any(x=> x.SameSegment(context, seg)))
          return true;
      }
      
      return false;
    }
  }
}
