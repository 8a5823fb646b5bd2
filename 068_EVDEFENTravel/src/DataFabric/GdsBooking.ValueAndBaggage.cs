using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Services.Calendar;

namespace EVDEFEN.Travel.DataFabric
{
	public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
	{
		#region private fields

		private static readonly Lazy<GdsBookingCalendarFileGenerator> _lazyCalendarGenerator = new Lazy<GdsBookingCalendarFileGenerator>();

		#endregion private fields

		/// <summary>
		/// save booking value of calculated on duplicates PQ's (combination of PQ's) 
		/// </summary>
		public void SetBookingValue(DataContext context, GdsPQ[] values)
		{
			// Only GdsTicketedValue entries from the given PQs become ticket values. The grand
			// total below is still taken over every PQ passed in.
			var newTicketValues = values?.OfType<GdsTicketedValue>().ToArray() ?? [];
			// With stored ticket values, all of them are marked not actual first. With no new
			// ticket values, they stay stored but inactive.
			if (TicketValues?.Length > 0)
			{
				foreach (var ticketValue in TicketValues)
				{
					ticketValue.IsActual = false;
				}

				if (newTicketValues.Length > 0)
				{
					foreach (var ticketValue in newTicketValues)
					{
						ticketValue.IsActual = true;
					}

					// Any stored value that shares even one ticket number with the new set is
					// replaced. Stored values on other tickets remain, inactive.
					var newTicketNumbers = newTicketValues.SelectMany(x => x.TicketNumbers).ToArray();
					TicketValues = TicketValues.Where(x => !x.HasOneOfTickets(newTicketNumbers))
						.Concat(newTicketValues)
						.ToArray();
				}
			}
			else
			{
				// With nothing stored yet, the new values are taken as they are, and IsActual is
				// not set here.
				TicketValues = newTicketValues;
			}

			//	update the current booking value on booking level
			CurrentBookingValue = values?.GrandTotal() ?? MoneyValue.Empty;
			CurrentBookingValueDateTime = UnitTestHelpers.UtcNow;
			
			// The booking row is saved before its ticketed values are saved as aggregated
			// children.
			SaveWithoutChildren(context);
			
			SaveAggregated([typeof(GdsTicketedValue)], TicketValues, context, false);
		}

		/// <summary>
		/// async version of SetBookingValue
		/// </summary>
		/// <param name="context"></param>
		/// <param name="values"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public async Task SetBookingValueAsync(DataContext context, GdsPQ[] values, CancellationToken ct)
		{
			// Same rules as SetBookingValue; keep the two methods in step.
			var newTicketValues = values?.OfType<GdsTicketedValue>().ToArray() ?? [];
			if (TicketValues?.Length > 0)
			{
				foreach (var ticketValue in TicketValues)
				{
					ticketValue.IsActual = false;
				}

				if (newTicketValues.Length > 0)
				{
					foreach (var ticketValue in newTicketValues)
					{
						ticketValue.IsActual = true;
					}

					var newTicketNumbers = newTicketValues.SelectMany(x => x.TicketNumbers).ToArray();
					TicketValues = TicketValues.Where(x => !x.HasOneOfTickets(newTicketNumbers))
						.Concat(newTicketValues)
						.ToArray();
				}
			}
			else
			{
				TicketValues = newTicketValues;
			}

			//	update the current booking value on booking level
			CurrentBookingValue = values?.GrandTotal() ?? MoneyValue.Empty;
			
			CurrentBookingValueDateTime = UnitTestHelpers.UtcNow;
			
			await SaveWithoutChildrenAsync(context, ct);
			
			await SaveAggregatedAsync([typeof(GdsTicketedValue)], TicketValues, context, false, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// get all the PQs by each Pax/Segment pair (ticketed value + latest fixed)
		/// </summary>
		/// <param name="context"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public Task<GdsStoredPqBase[]> GetBookingValueAsync(DataContext context, CancellationToken ct)
		{
			// Entries are added in priority order: actual ticketed values, then the latest PQs,
			// then older fixed PQs by creation time.
			var result = new List<GdsStoredPqBase>();
			//	build all pax/segment combinations
			var paxSegments = PaxOnSegment.GetAllCombinations(context, this);
			//	take all ticket values, which are actual (isActual marker is true)
			//	and only those, which pax/segment combinations is present in the actual PQs.
			//	Remove all combinations, that are ticketed (used and processed)
			if (TicketValues?.Length > 0)
			{
				foreach (var ticketValue in TicketValues)
				{
					if (!ticketValue.IsActual)
					{
						continue;
					}

					result.Add(ticketValue);
					// Each actual ticket value removes every pax/segment pair it covers, so later
					// PQs are not used for ticketed pairs.
					paxSegments.RemoveAll(x => ticketValue.HasPax(x.PaxIndex) && ticketValue.HasSegment(x.SegmentDescriptor));
				}
			}

			if (paxSegments.Count > 0)
			{
				var pqs = GetLastPQs(context);
				//	take all fixed PQs, which is the lastest, not ticketed and have Pax/Segment pairs,
				//	required for the booking.
				//	Remove all handled Pax/Segment pairs
				foreach (var pq in pqs)
				{
					// A PQ is taken only if it covers at least one still-open pair. Pairs it
					// covers are closed, and the loop stops once none are left.
					if (!paxSegments.Any(x => pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor, false)))
					{
						continue;
					}

					result.Add(pq);
					paxSegments.RemoveAll(x => pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor, false));
					if (paxSegments.Count == 0)
					{
						break;
					}
				}
			}

			if (paxSegments.Count > 0)
			{
				//	at this point we have all thickets and actual values.
				//	We do not want the old prices be saved again.
				//	Take all residual PQs and use them for remaining passengers/segments
				//	by the given order.
				//	take all fixed not-ticketed PQs, which pax/segs are not used
				var fixedPqs = GetPQs(context).OrderByDescending(x => x.Created).ToArray();
				foreach (var pax in paxSegments)
				{
					// This is searched once per remaining pair; a PQ covering several pairs is added
					// once. Pairs no PQ covers are skipped.
					var pq = fixedPqs.FirstOrDefault(x => x.HasPax(pax.PaxIndex) && x.HasSegment(pax.SegmentDescriptor, false));
					if (pq == null || result.Contains(pq))
					{
						continue;
					}

					result.Add(pq);
				}
			}

			return Task.FromResult(result.ToArray());
		}

		public override object[] GetEmailSeparationObjects(DataContext context)
		{
			// Passengers of type "GRP" are left out of e-mail separation.
			return GetPassengers(context)
				.Where(x => x.PaxType != "GRP")
				.Select(x => (object)x)
				.ToArray();
		}

		public override CalendarFileGeneratorBase GetCalendarFilesGenerator()
		{
			return _lazyCalendarGenerator.Value;
		}

		#region Loyalty Cards

		public GdsLoyaltyCard[] GetLoyaltyCards(DataContext context, bool showDeleted = false)
		{
			// The cached cards are returned whatever showDeleted is, once any load has filled the
			// cache.
			return
				_loyaltyCards
					??
					(_loyaltyCards = GdsLoyaltyCard.GetBookingCards(context, this, showDeleted));
		}

		public async Task<GdsLoyaltyCard[]> GetLoyaltyCardsAsync(DataContext context, CancellationToken ct, bool showDeleted = false)
		{
			return
				_loyaltyCards
					??
					(_loyaltyCards = await GdsLoyaltyCard.GetBookingCardsAsync(context, this, ct, showDeleted).ConfigureAwait(false));
		}
		
		public async Task SetLoyaltyCardsAsync(DataContext context, GdsLoyaltyCard[] loyaltyCards,
			CancellationToken ct)
		{
			// The cache is set to the given cards before storage is updated, so reads see them
			// while the saves are still running.
			_loyaltyCards = loyaltyCards;

			var exist = await GdsLoyaltyCard.GetBookingCardsAsync(context, this, ct).ConfigureAwait(false);

			if (exist?.Length > 0)
			{
				foreach (var card in exist)
				{
					// Stored cards whose CardElementId is absent from the new list are marked
					// deleted, not removed. All given cards are then saved.
					if (loyaltyCards.Any(x => x.CardElementId == card.CardElementId))
					{
						continue;
					}

					card.IsDeleted = true;
					await card.SaveAsync(context, ct : ct).ConfigureAwait(false);
				}
			}

			foreach (var card in loyaltyCards)
			{
				await card.SaveAsync(context, ct : ct).ConfigureAwait(false);
			}
		}

		#endregion Loyalty Cards

		#region Baggages

		public PassengerBaggage[] GetAllBaggage(DataContext context, bool editMode)
		{
			
			// Checked before taking the lock, so repeated reads do not wait. It is checked again
			// inside the lock.
			if (_allBaggage != null)
				// ReSharper disable once InconsistentlySynchronizedField
				return _allBaggage.ToArray();

			_propertyLock.Wait();
			try
			{
				

				if (_allBaggage != null)
					// ReSharper disable once InconsistentlySynchronizedField
					return _allBaggage;

				var searchParameters = new List<BackendParameter>
					                       {
						                       new BackendParameter("GdsBookingId", Id)
					                       };
				var allBaggage = ObjectFabric.SearchObjects<PassengerBaggage>(searchParameters, context, editMode).ToArray();
				// When Id contains '%' or '_', the result is returned without being cached.
				if (Id.IndexOfAny(new[] {'%', '_'}) >= 0)
					return allBaggage;

				_allBaggage = allBaggage;
			}
			finally
			{
				_propertyLock.Release();
			}

			// ReSharper disable once InconsistentlySynchronizedField
			return _allBaggage;
		}

		/// <summary>
		/// async version of GetAllBaggage
		/// </summary>
		/// <param name="context"></param>
		/// <param name="editMode"></param>
		/// <param name="ct"></param>
		/// <returns></returns>
		public async Task<PassengerBaggage[]> GetAllBaggageAsync(DataContext context, bool editMode, CancellationToken ct)
		{
			
			// Same caching rules as GetAllBaggage.
			if (_allBaggage != null)
				// ReSharper disable once InconsistentlySynchronizedField
				return _allBaggage;

			await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
			try
			{
				

				if (_allBaggage != null)
					// ReSharper disable once InconsistentlySynchronizedField
					return _allBaggage;

				var searchParameters = new List<BackendParameter>
					                       {
						                       new BackendParameter("GdsBookingId", Id)
					                       };
				var allBaggage = (await ObjectFabric.SearchObjectsAsync<PassengerBaggage>(searchParameters, context, editMode, ct).ConfigureAwait(false)).ToArray();
				if (Id.IndexOfAny(new[] {'%', '_'}) >= 0)
					return allBaggage;

				_allBaggage = allBaggage;
			}
			finally
			{
				_propertyLock.Release();
			}

			// ReSharper disable once InconsistentlySynchronizedField
			return _allBaggage;
		}
		
		/// <summary>
		/// Replaces the specified newBaggages,
		/// that differs and saves them, if any,
		/// so audit record can be correctly positioned with PNR data. 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="newBaggages"></param>
		public void SetAllBaggage(DataContext context, IEnumerable<PassengerBaggage> newBaggages)
		{
			if (newBaggages == null)
				throw new ArgumentNullException("newBaggages");

			// ReSharper disable InconsistentlySynchronizedField
			
			_propertyLock.Wait();
			try
			{
				var hasChange = false;
				// An array input is used as it is, so the items passed in may have RequiredBaggage
				// changed below.
				var newBaggageArray = (newBaggages as PassengerBaggage[] ?? newBaggages.ToArray());

				var searchParameters = new List<BackendParameter>
				{
					new BackendParameter("GdsBookingId", Id)
				};

				var currentPassengerBaggages =
					ObjectFabric.SearchObjects<PassengerBaggage>(searchParameters, context, false);

				// Only stored baggage is walked. A stored entry with no new counterpart counts as
				// a change, but a new entry with no stored one does not.
				foreach (var currentPassengerBaggage in currentPassengerBaggages)
				{
					var newBaggage =
						newBaggageArray.FirstOrDefault(x =>
							x.EqualPaxSegment(currentPassengerBaggage));
					
					if (!currentPassengerBaggage.SameBaggage(newBaggage))
					{
						hasChange = true;
					}

					// A stored RequiredBaggage always wins over a different one in the new data.
					if (newBaggage != null && currentPassengerBaggage.RequiredBaggage != null &&
					    !currentPassengerBaggage.RequiredBaggage.Same(newBaggage.RequiredBaggage))
					{
						newBaggage.RequiredBaggage = currentPassengerBaggage.RequiredBaggage;
						_logger.Debug("RequiredBaggage is inherited: {@Baggage}", newBaggage);
					}
				}

				// BaggageChangeDetected is set only on a difference, so a save that changes
				// nothing keeps the old time.
				if (hasChange)
					BaggageChangeDetected = UnitTestHelpers.UtcNow;

				// The cache is replaced inside the lock, so readers never see the new array before
				// the inherited RequiredBaggage is applied.
				_allBaggage = newBaggageArray;
				SaveAllBaggage(context, EditMode, false);
			}
			finally
			{
				_propertyLock.Release();
			}
			// ReSharper restore InconsistentlySynchronizedField
		}

		/// <summary>
		/// async version of SetAllBaggage
		/// </summary>
		public async Task SetAllBaggageAsync(DataContext context, IEnumerable<PassengerBaggage> newBaggages, CancellationToken ct)
		{
			if (newBaggages == null)
				throw new ArgumentNullException("newBaggages");

			// ReSharper disable InconsistentlySynchronizedField
			
			await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
			try
			{
				var hasChange = false;
				// Same rules as SetAllBaggage; keep the two methods in step.
				var newBaggageArray = (newBaggages as PassengerBaggage[] ?? newBaggages.ToArray());

				var searchParameters = new List<BackendParameter>
				{
					new BackendParameter("GdsBookingId", Id)
				};

				var currentPassengerBaggages =
					await ObjectFabric.SearchObjectsAsync<PassengerBaggage>(searchParameters, context, false, ct).ConfigureAwait(false);

				foreach (var currentPassengerBaggage in currentPassengerBaggages)
				{
					var newBaggage =
						newBaggageArray.FirstOrDefault(x =>
							x.EqualPaxSegment(currentPassengerBaggage));
					
					if (!currentPassengerBaggage.SameBaggage(newBaggage))
					{
						hasChange = true;
					}

					if (newBaggage != null && currentPassengerBaggage.RequiredBaggage != null &&
					    !currentPassengerBaggage.RequiredBaggage.Same(newBaggage.RequiredBaggage))
					{
						newBaggage.RequiredBaggage = currentPassengerBaggage.RequiredBaggage;
						_logger.Debug("RequiredBaggage is inherited: {@Baggage}", newBaggage);
					}
				}

				if (hasChange)
					BaggageChangeDetected = UnitTestHelpers.UtcNow;

				_allBaggage = newBaggageArray;
				await SaveAllBaggageAsync(context, EditMode, ct, false);
			}
			finally
			{
				_propertyLock.Release();
			}
			// ReSharper restore InconsistentlySynchronizedField
		}

		public async Task<bool> CollectRequiredBaggageConditionsAsync(DataContext context, CancellationToken ct)
		{
			var changed = false;
			// Loaded in edit mode, then saved only when at least one entry changed its required
			// state.
			var baggages = await GetAllBaggageAsync(context, true ,ct).ConfigureAwait(false);
			foreach (var baggage in baggages)
			{
				changed |= baggage.CurrentStateToRequired();
			}

			if (changed)
				return await SaveAllBaggageAsync(context, false, ct).ConfigureAwait(false);

			return false;
		}

		#endregion Baggages

		#region persistent overrides

		public override EntityType EntityType
		{
			get { return EntityType.GdsBooking; }
		}

		#endregion

		#region IProcessingItem implementation
		
		public string ProcessingItemName => $"PNR {PNR}";

		#endregion

		private struct FlightSegmentsOrder
		{
			public DateTime DepartureTimeUtc;
			public int SegmentNumber;

			public FlightSegmentsOrder(DateTime departureTimeUtc, int segmentNumber)
			{
				DepartureTimeUtc = departureTimeUtc;
				SegmentNumber = segmentNumber;
			}
		}

		private class FlightSegmentsOrderComparer : IComparer<FlightSegmentsOrder>
		{
			public int Compare(FlightSegmentsOrder x, FlightSegmentsOrder y)
			{
				var result = 0;

				// Departure times are compared only when both lie strictly between MinValue and
				// MaxValue. Otherwise, or on equal times, segment numbers decide.
				if (x.DepartureTimeUtc > DateTime.MinValue && 
				    y.DepartureTimeUtc > DateTime.MinValue &&
				    x.DepartureTimeUtc < DateTime.MaxValue && 
				    y.DepartureTimeUtc < DateTime.MaxValue)
					result = x.DepartureTimeUtc.CompareTo(y.DepartureTimeUtc);

				if (result != 0)
					return result;

				return x.SegmentNumber.CompareTo(y.SegmentNumber);
			}
		}
		
		/// <summary>
		/// generate one AmadeusApElement array from layered and new data
		/// </summary>
		public void SetApElements(DataContext context, IEnumerable<AmadeusApElement> apElements)
		{
			var final = new List<AmadeusApElement>();
			foreach (var apElement in apElements)
			{
				// The input decides which elements remain; stored elements with no counterpart in
				// it are dropped.
				var match = ApElements.FirstOrDefault( x=>x.Same(apElement));
				// The stored match is kept only when it has a detection time no later than the new
				// one. Otherwise the new element is used.
				if (match?.Detected == null || match.Detected > apElement.Detected)
				{
					//	it is possible that this.ApElements have newer entries than recently obtained
					final.Add(apElement);
				}
				else
				{
					final.Add(match);
				}
			}

			ApElements = final.ToArray();
		}

		/// <summary>
		/// Matches leading digits with an optional decimal part, e.g. "12.3" in "12.3ABC".
		/// </summary>
		[GeneratedRegex(@"^\d+(\.\d+)?")]
		private static partial Regex DigitPaxPrefixRegex();
	}
}
