/*
 * Keeps a booking's passenger baggage, loyalty cards and AP elements in step with stored records,
 * and orders flight segments by departure time and then segment number. The baggage array is
 * cached in _allBaggage behind _propertyLock using a check, lock, recheck pattern, so concurrent
 * readers run at most one search while the cache is empty. The set methods compare incoming
 * baggage with the stored records, keep stored RequiredBaggage, stamp a change time, then replace
 * the cache and save. CollectRequiredBaggageConditionsAsync builds on the cached read: it copies
 * each item's current state into its required state and saves only if something moved.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using NCrontab;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Services.Calendar;
using Path = System.IO.Path;

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        /// <summary>
        /// Sort key pairing a segment's UTC departure time with its segment number, read by
        /// FlightSegmentsOrderComparer.
        /// </summary>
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

        /// <summary>
        /// Orders by departure time, falling back to segment number; a time equal to
        /// DateTime.MinValue or MaxValue on either side is ignored.
        /// </summary>
        private class FlightSegmentsOrderComparer : IComparer<FlightSegmentsOrder>
        {
            #region Implementation of IComparer<in FlightSegmentsOrder>

            /// <inheritdoc />
            public int Compare(FlightSegmentsOrder x, FlightSegmentsOrder y)
            {
                // dr stays 0 when either time is a sentinel. For example, x = (MinValue, 2) and y
                // = (10:00, 1) gives 2 against 1, so x sorts after y.
                var dr = 0;
                if (x.DepartureTimeUtc > DateTime.MinValue && y.DepartureTimeUtc > DateTime.MinValue && x.DepartureTimeUtc < DateTime.MaxValue && y.DepartureTimeUtc < DateTime.MaxValue)
                    dr = x.DepartureTimeUtc.CompareTo(y.DepartureTimeUtc);
                if (dr != 0)
                    return dr;

                // Decides the order when the times are equal or could not be compared.
                return x.SegmentNumber.CompareTo(y.SegmentNumber);
            }

            #endregion
        }

        /// <summary>
        /// The generator is built with its parameterless constructor the first time Value is read.
        /// </summary>
        private static readonly Lazy<GdsBookingCalendarFileGenerator> _lazyCalendarGenerator = new Lazy<GdsBookingCalendarFileGenerator>();

        /// <summary>
        /// Matches leading digits with an optional decimal part at the very start: "12.5AB" yields
        /// "12.5", and "A12" gives no match.
        /// </summary>
        [GeneratedRegex(@"^\d+(\.\d+)?")]
        private static partial Regex DigitPaxPrefixRegex();

        /// <summary>
        /// The card array is cached first. Stored cards are then synced against it by
        /// CardElementId, and every given card is saved, so the array must not be null.
        /// </summary>
        public async Task SetLoyaltyCardsAsync(DataContext context, GdsLoyaltyCard[] loyaltyCards, CancellationToken ct)
        {
            _loyaltyCards = loyaltyCards;
            var exist = await GdsLoyaltyCard.GetBookingCardsAsync(context, this, ct, false).ConfigureAwait(false);
            if (exist?.Length > 0)
            {
                foreach (var card in exist)
                {
                    // A stored card stays untouched here if any incoming card has its
                    // CardElementId, and it is saved again below through that incoming card.
                    if (loyaltyCards.Any(x => x.CardElementId == card.CardElementId))
                        continue;

                    // Stored cards absent from the new set are flagged deleted and saved rather
                    // than removed.
                    card.IsDeleted = true;
                    await card.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
            }

            foreach (var card in loyaltyCards)
                await card.SaveAsync(context, false, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets all baggage for booking.
        /// </summary>
        public PassengerBaggage[] GetAllBaggage(DataContext context, bool editMode)
        {
            // This fast path hands back a copy. The paths below return the cached array itself.
            if (_allBaggage != null)
                return _allBaggage.ToArray();

            _propertyLock.Wait();
            try
            {
                // Rechecks under the lock, because another caller may have filled the cache while
                // this one waited.
                if (_allBaggage != null)
                    return _allBaggage;

                var searchParameters = new List<BackendParameter>
                {
                    new BackendParameter("GdsBookingId", Id, BackendParameterCompareEnum.Equal)
                };

                var allBaggage = ObjectFabric.SearchObjects<PassengerBaggage>(searchParameters, context, editMode).ToArray();
                // When Id contains '%' or '_', the result is returned without being cached, so
                // every call searches again.
                if (Id.IndexOfAny(new[] { '%', '_' }) >= 0)
                    return allBaggage;

                _allBaggage = allBaggage;
            }
            finally
            {
                _propertyLock.Release();
            }
            return _allBaggage;
        }

        /// <summary>
        /// Async twin of GetAllBaggage. Unlike the sync fast path, it returns the cached array
        /// without copying.
        /// </summary>
        public async Task<PassengerBaggage[]> GetAllBaggageAsync(DataContext context, bool editMode, CancellationToken ct)
        {
            if (_allBaggage != null)
                return _allBaggage;

            // The wait sits before try, so a cancelled wait never reaches Release for a lock it
            // does not hold.
            await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                if (_allBaggage != null)
                    return _allBaggage;

                var searchParameters = new List<BackendParameter>
                {
                    new BackendParameter("GdsBookingId", Id, BackendParameterCompareEnum.Equal)
                };

                var allBaggage = (await ObjectFabric.SearchObjectsAsync<PassengerBaggage>(searchParameters, context, editMode, ct).ConfigureAwait(false)).ToArray();
                if (Id.IndexOfAny(new[] { '%', '_' }) >= 0)
                    return allBaggage;

                _allBaggage = allBaggage;
            }
            finally
            {
                _propertyLock.Release();
            }
            return _allBaggage;
        }


        public override EntityType EntityType => EntityType.GdsBooking;

        /// <summary>
        /// For example, PNR "ABC123" gives "PNR ABC123".
        /// </summary>
        public string ProcessingItemName => "PNR " + PNR;

        /// <summary>
        /// Saves all baggage for booking.
        /// </summary>
        public void SetAllBaggage(DataContext context, IEnumerable<PassengerBaggage> newBaggages)
        {
            // Rejects null before taking the lock. The stored records, not the cache, are the
            // baseline for change detection.
            if (newBaggages == null)
                throw new ArgumentNullException(nameof(newBaggages));

            _propertyLock.Wait();
            try
            {
                bool hasChange = false;
                // An incoming array is used as is and becomes the cache, so the caller's array is
                // shared from here on.
                var newBaggageArray = newBaggages as PassengerBaggage[] ?? newBaggages.ToArray();

                var searchParameters = new List<BackendParameter>
                {
                    new BackendParameter("GdsBookingId", Id, BackendParameterCompareEnum.Equal)
                };

                var currentPassengerBaggages = ObjectFabric.SearchObjects<PassengerBaggage>(searchParameters, context, false).ToList();
                foreach (var currentPassengerBaggage in currentPassengerBaggages)
                {
                    // Pairs each stored record with the first incoming item for the same passenger
                    // and segment, or null if there is none.
                    var newBaggage = newBaggageArray.FirstOrDefault(x => x.EqualPaxSegment(currentPassengerBaggage));

                    // Only stored records are walked, so an incoming item with no stored
                    // counterpart never sets hasChange by itself.
                    if (!currentPassengerBaggage.SameBaggage(newBaggage))
                    {
                        hasChange = true;
                    }

                    // A stored RequiredBaggage wins over a differing incoming one, so the
                    // requirement survives a resync.
                    if (newBaggage != null && currentPassengerBaggage.RequiredBaggage != null
                        && !currentPassengerBaggage.RequiredBaggage.Same(newBaggage.RequiredBaggage))
                    {
                        newBaggage.RequiredBaggage = currentPassengerBaggage.RequiredBaggage;
                        _logger.Debug("RequiredBaggage is inherited: {Baggage}",
                            string.Join(Environment.NewLine, newBaggage.RequiredBaggageToString()));
                    }
                }

                if (hasChange)
                    BaggageChangeDetected = UnitTestHelpers.UtcNow;

                // The cache is replaced before saving, and the save uses this booking's EditMode.
                _allBaggage = newBaggageArray;
                SaveAllBaggage(context, EditMode, false);
            }
            finally
            {
                _propertyLock.Release();
            }
        }

        public async Task SetAllBaggageAsync(DataContext context, IEnumerable<PassengerBaggage> newBaggages, CancellationToken ct)
        {
            // Same flow as SetAllBaggage. The debug log passes RequiredBaggageToString() directly
            // instead of joining it with newlines.
            if (newBaggages == null)
                throw new ArgumentNullException(nameof(newBaggages));

            await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                bool hasChange = false;
                var newBaggageArray = newBaggages as PassengerBaggage[] ?? newBaggages.ToArray();

                var searchParameters = new List<BackendParameter>
                {
                    new BackendParameter("GdsBookingId", Id, BackendParameterCompareEnum.Equal)
                };

                var currentPassengerBaggages = (await ObjectFabric.SearchObjectsAsync<PassengerBaggage>(searchParameters, context, false, ct).ConfigureAwait(false)).ToList();
                foreach (var currentPassengerBaggage in currentPassengerBaggages)
                {
                    var newBaggage = newBaggageArray.FirstOrDefault(x => x.EqualPaxSegment(currentPassengerBaggage));

                    if (!currentPassengerBaggage.SameBaggage(newBaggage))
                    {
                        hasChange = true;
                    }

                    if (newBaggage != null && currentPassengerBaggage.RequiredBaggage != null
                        && !currentPassengerBaggage.RequiredBaggage.Same(newBaggage.RequiredBaggage))
                    {
                        newBaggage.RequiredBaggage = currentPassengerBaggage.RequiredBaggage;
                        _logger.Debug("RequiredBaggage is inherited: {Baggage}",
                            newBaggage.RequiredBaggageToString());
                    }
                }

                if (hasChange)
                    BaggageChangeDetected = UnitTestHelpers.UtcNow;

                _allBaggage = newBaggageArray;
                await SaveAllBaggageAsync(context, EditMode, ct, false).ConfigureAwait(false);
            }
            finally
            {
                _propertyLock.Release();
            }
        }

        /// <summary>
        /// Rebuilds ApElements from the incoming list only, so stored elements with no incoming
        /// match are dropped.
        /// </summary>
        public void SetApElements(DataContext context, IEnumerable<AmadeusApElement> apElements)
        {
            // to avoid losing of data on subsequent sync
            List<AmadeusApElement> updApElements = new List<AmadeusApElement>();
            foreach (AmadeusApElement apElement in apElements)
            {
                AmadeusApElement currElement = ApElements.FirstOrDefault(x => x.Same(apElement));
                // The incoming element wins when there is no stored match, when the stored
                // Detected is null, or when the stored time is later. With stored 10:00, incoming
                // 09:00 wins, incoming 11:00 keeps the stored one, and incoming null keeps the
                // stored one.
                if (currElement == null || currElement.Detected is null || (apElement.Detected.HasValue && currElement.Detected.Value > apElement.Detected.Value))
                    updApElements.Add(apElement);
                else
                    updApElements.Add(currElement);
            }

            ApElements = updApElements.ToArray();
        }
       
        /// <summary>
        /// Loads baggage in edit mode and copies each item's current state into its required state.
        /// It saves only when at least one item changed and returns the save's result, otherwise
        /// false.
        /// </summary>
        public async Task<bool> CollectRequiredBaggageConditionsAsync(DataContext context, CancellationToken ct)
        {
            var changed = false;

            var baggages = await GetAllBaggageAsync(context, true, ct).ConfigureAwait(false);
            foreach (var baggage in baggages)
            {
                // |= does not short-circuit, so CurrentStateToRequired runs on every item even
                // after one reports a change.
                changed |= baggage.CurrentStateToRequired();
            }

            if (changed)
                return await SaveAllBaggageAsync(context, false, ct, true).ConfigureAwait(false);

            return false;
        }
    }
}
