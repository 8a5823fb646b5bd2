/*
 * Records a booking's segments and total before a rebooking and reports what changed afterwards.
 * Before snapshots each segment's tattoo and number, serializing flight segments to JSON, and
 * stores the old total. After reads that snapshot list, so Before must run first on the same
 * instance. It matches each current segment to its snapshot by tattoo and keeps only flight
 * segments whose properties differ, then sets the total increase.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using BrivoLio;
using BrivoLio.Attributes;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions
{
	public class GdsRebookData:ActionResultAnswer
	{
		/// <summary>
		/// Filled by Before; After sets Changes on these same entries and reuses them in
		/// FlightSegmentChanges.
		/// </summary>
		List<SegmentChanges>? _segmentChanges;
		MoneyValue _oldTotal;

		public GdsRebookData( )
		{
			RebookingFacts = new List<GdsRebookingFact>( );
		}

		public List<SegmentChanges>? FlightSegmentChanges { get; set; }
		public MoneyValue TotalIncrease { get; set; }
		public List<GdsRebookingFact> RebookingFacts { get; set; }
		public GdsSegmentRebookList RebookingSegments { get; set; }
		public GdsPricingSolution PricingSolution { get; set; }
		public GdsPricing[] Pricings { get; set; }
		public List<ImprovementProposalSummary> Proposals { get; set; }

		public void Before( DataContext context, GdsBookingOptimizationData? optimizationData, GdsBooking book )
		{
			_segmentChanges = new List<SegmentChanges>( );
			foreach( GdsSegment seg in book.GetSegments( context ) )
			{
				SegmentChanges sc = new SegmentChanges( );
				sc.Tatoo = seg.Tattoo;
				sc.Number = seg.SegmentNumber;
				if( seg is GdsFlightSegment fileSeg )
				{
					// Stored as a string, so later changes to the live segment object cannot alter
					// the snapshot.
					sc.OldFlightSegmentString = JsonHelper.ObjectToJson( fileSeg, new JsonHelperSettings {  MaxDepth=1 }, Formatting.None );
				}
				_segmentChanges.Add( sc );
			}
			// The optimization data's grand total is preferred; otherwise the booking's current
			// value is used.
			if( optimizationData != null )
				_oldTotal = GdsPqHelper.GrandTotal( optimizationData.ActualValues!, null!, "!!!" );
			else
				_oldTotal = book.CurrentBookingValue; // So that we're sure we can compare the new total against something
		}

		public void After( DataContext context, GdsBooking book, MoneyValue actualTotal )
		{
			FlightSegmentChanges = new List<SegmentChanges>( );
			foreach( GdsSegment seg in book.GetSegments( context ) )
			{
				// Segments with no snapshot entry, or that are not flight segments, produce no
				// change record.
				var sc = _segmentChanges!.FirstOrDefault( sc => sc.Tatoo == seg.Tattoo );
				if( sc != null && seg is GdsFlightSegment reservationSegment )
				{
					if( String.IsNullOrWhiteSpace( sc.OldFlightSegmentString) )
						continue; // no old version, was probably completely rebooked
					GdsFlightSegment oldSegment = sc.OldFlightSegmentString.Deserialize<GdsFlightSegment>( );
					ObjectChanges changes = ObjectChanges.CalculateChanges( oldSegment, reservationSegment );
					if( changes.PropertyChanges.Count > 0 )
					{
						sc.Changes = changes;
						FlightSegmentChanges.Add( sc );
					}
				}
			}
			// A zero actual total gives Empty instead of a negative figure; otherwise, for
			// example, old 500 and actual 620 give 120.
			TotalIncrease = actualTotal.IsZero ? MoneyValue.Empty : actualTotal-_oldTotal;
		}

		public class SegmentChanges
		{				
			public string? Tatoo { get; set; }
			public int Number { get; set; }

			public ObjectChanges? Changes { get; set; }
			internal string? OldFlightSegmentString { get; set; }
		}
	}
}
