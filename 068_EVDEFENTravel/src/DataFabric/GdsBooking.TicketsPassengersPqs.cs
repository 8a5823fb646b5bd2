/*
 * Manages the booking's child collections (segments, tickets, passengers and price quotes) and
 * keeps the booking-level fields derived from them up to date. Tickets, passengers and PQs are
 * loaded lazily by an ObjectFabric search filtered on GdsBookingId and cached in _tickets,
 * _passengers and _pqs, while the Set methods replace those caches from outside. Loading tickets
 * also recomputes Ticketed and may save tickets and the booking, so a read can write. Tickets are
 * retired as split only when the passenger cache is already filled, so the order in which
 * passengers and tickets are loaded matters.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Serilog;
using BelbeRix;
using EVDEFEN.Security;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.DictSync;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        #region Touch method for collections -- allow to set values from other side

        /// <summary>
        /// Replaces the segment list with a copy of the input and derives HasHotel and HasRent from
        /// segments that are not missed. It then marks passive flights and merges supplier
        /// references taken from the flight segments.
        /// </summary>
        public void SetSegments(IEnumerable<GdsSegment> segments)
        {
            _segments = new List<GdsSegment>(segments);
            HasHotel = _segments.Any(x => !x.IsMissed && x is GdsHotelSegment);
            HasRent = _segments.Any(x => !x.IsMissed && x is GdsCarSegment);

            // Materialised once because the same flight list is reused for the itinerary check,
            // the passive marking and the supplier references.
            var flightSegments = _segments.OfType<GdsFlightSegment>().ToArray();
            // HasItinerary is true only when at least one flight segment is not missed; for
            // example, two flight segments that are both missed give false.
            if (!flightSegments.Any() || flightSegments.All(x => x.IsMissed))
            {
                HasItinerary = false;
                Logger.Debug("SetSegments: {Pnr} has no itinerary", PNR);
            }
            else
            {
                HasItinerary = true;
            }

            // An empty segment list returns here, so SupplierRefs keeps whatever it held before.
            if (!(_segments.Count > 0))
                return;

            // Only sets IsPassive to true; a flight that no longer has carrier "YY" or status "YK"
            // keeps any earlier true value.
            foreach (var segment in flightSegments)
                if (segment.MarketingCarrierCode == "YY"
                    || segment.Status == "YK")
                {
                    segment.IsPassive = true;
                    _logger.Debug("Set segment as Passive: {Segment}", $"{segment}");
                }

            // Works on a copy of the current refs, or a new list when there are none; SupplierRefs
            // is reassigned from this list after AddSupplierRefs has received it.
            var supplierRefs = SupplierRefs?.ToList() ?? new List<SupplierRef>();
            // Each flight segment with a non-blank SupplierRef yields one ref, and the fourth
            // argument is true when the segment is missed or its Status is not in
            // ActualStatusCodes. Nulls are dropped, and refs whose ToString text is equal collapse
            // to one, so two segments with the same carrier and reference normally give a single
            // entry.
            var newSupplierRefs = flightSegments
                .Select(x =>
                    !string.IsNullOrWhiteSpace(x.SupplierRef)
                        ? new SupplierRef(
                            x.MarketingCarrierCode,
                            x.SupplierRef,
                            null,
                            x.IsMissed || GdsScheduleChangeEx.ActualStatusCodes.All(s => s != x.Status))
                        : null)
                .OfType<SupplierRef>().DistinctBy(x => x.ToString());
            
            AddSupplierRefs(GdsType, supplierRefs, newSupplierRefs, true);

            SupplierRefs = supplierRefs.ToArray();
        }

        /// <summary>
        /// Links every cached ticket to this booking, retires split tickets and saves each one at
        /// once. It then sets Ticketed to the latest Issued of the remaining tickets.
        /// </summary>
        private void FillTicketed(DataContext context)
        {
            DateTime? ticketed = null;
            if (_tickets != null)
            {
                foreach (var tkt in _tickets)
                {
                    tkt.SetGdsBooking(context, this);
                    // A ticket is retired as a split only when passengers are loaded, the booking
                    // took part in a split or its GDS counts as Eltatra, and the ticket's own
                    // passenger is marked deleted. A null passenger never retires it. PaxIndex
                    // "split" marks such tickets.
                    if (!tkt.IsDeletedFromPnr 
                        && _passengers?.Length > 0 
                        && (SplitFacts?.Length > 0 || SplitFromPnr != null || GdsType.IsEltatraGds()) 
                        && (tkt.GetPassenger(context, this)?.IsDeleted ?? false))
                    {
                        _logger.Information("Mark ticket tiny {TicketNo} as IsDeletedFromPnr", tkt.TicketNo);
                        tkt.IsDeletedFromPnr = true;
                        tkt.PaxIndex = "split";
                        tkt.Save(context);
                    }
                }

                // MaxBy returns null when no live ticket has Issued, so Ticketed becomes null;
                // with issue dates on the 3rd and 5th, the 5th is taken.
                ticketed = _tickets.Where(x => !x.IsDeletedFromPnr && x.Issued.HasValue).MaxBy(x => x.Issued)?.Issued;
                if (ticketed.HasValue)
                {
                    // we should ignore time part (should be 00:00:00), because time part can be recognized as Unspecified
                    ticketed = DateTimeHelper.UtcZeroTimeAsUnspecifiedKind(ticketed.Value);
                }
            }

            // The booking is saved only when the derived date differs, so an unchanged load does
            // not write.
            if (Ticketed != ticketed)
            {
                Ticketed = ticketed;
                this.Save(context, EditMode);
            }
        }

        /// <summary>
        /// Async counterpart of FillTicketed. It checks for split retirement before linking the
        /// ticket, also fills Exchanged data for tickets replaced by this one, and saves each
        /// ticket at most once at the end of its turn.
        /// </summary>
        public async Task FillTicketedAsync(DataContext context, CancellationToken ct)
        {
            DateTime? ticketed = null;
            if (_tickets != null)
            {
                foreach (var tkt in _tickets)
                {
                    bool needSave = false;
                    if (!tkt.IsDeletedFromPnr 
                        && _passengers?.Length > 0 
                        && (SplitFacts?.Length > 0 || SplitFromPnr != null || GdsType.IsEltatraGds())
                        && ((await tkt.GetPassengerAsync(context, this, ct).ConfigureAwait(false))?.IsDeleted ?? false))
                    {
                        _logger.Information("Mark ticket tiny {TicketNo} as IsDeletedFromPnr", tkt.TicketNo);
                        tkt.IsDeletedFromPnr = true;
                        tkt.PaxIndex = "split";
                        needSave = true;
                    }

                    await tkt.SetGdsBookingAsync(context, this, ct).ConfigureAwait(false);

                    // ExchangedTicketNumbers is a comma-separated list; each part is compared
                    // untrimmed and exactly against TicketNo in the cached set. Only an exchanged
                    // ticket whose Exchanged is still empty takes this ticket's Issued and Issuer,
                    // so the first exchange recorded wins. The exchanged ticket is saved at once,
                    // and the current ticket is then saved too.
                    if(!string.IsNullOrWhiteSpace(tkt.ExchangedTicketNumbers))
                    {
                        var numbers = tkt.ExchangedTicketNumbers.Split(',');
                        foreach(var number in numbers)
                        {
                            var exchanged = _tickets.FirstOrDefault(x => x.TicketNo == number );
                            if(exchanged != null && !exchanged.Exchanged.HasValue)
                            {
                                exchanged.Exchanged = tkt.Issued;
                                exchanged.ExchangedBy = tkt.Issuer;
                                needSave = true;
                                await exchanged.SaveAsync(context, false, ct).ConfigureAwait(false);
                            }
                        }
                    }

                    if (needSave)
                        await tkt.SaveAsync(context, false, ct).ConfigureAwait(false);
                }

                // Same rule as the synchronous version: the latest Issued among live tickets, or
                // null when none.
                ticketed = _tickets.Where(x => !x.IsDeletedFromPnr && x.Issued.HasValue).MaxBy(x => x.Issued)?.Issued;
                if (ticketed.HasValue)
                {
                    // we should ignore time part (should be 00:00:00), because time part can be recognized as Unspecified
                    ticketed = DateTimeHelper.UtcZeroTimeAsUnspecifiedKind(ticketed.Value);
                }
            }

            if (Ticketed != ticketed)
            {
                Ticketed = ticketed;
                await SaveAsync(context, EditMode, ct).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Loads the booking's tickets ordered by TicketNo ascending, then runs FillTicketed, which
        /// may save tickets and the booking.
        /// </summary>
        [MemberNotNull(nameof(_tickets))]
        private void LoadTickets(DataContext context)
        {
            var searchParameters = new List<BackendParameter>
            {
                new("GdsBookingId", Id, BackendParameterCompareEnum.EQ),
                new("TicketNo", "ASC", BackendParameterCompareEnum.Order)
            };
            _tickets = ObjectFabric.SearchObjects<GdsTicketTiny>(searchParameters, context, EditMode)
                .ToArray();
            FillTicketed(context);
        }

        [MemberNotNull(nameof(_tickets))]
        private async Task LoadTicketsAsync(DataContext context, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
            {
                new("GdsBookingId", Id, BackendParameterCompareEnum.EQ),
                new("TicketNo", "ASC", BackendParameterCompareEnum.Order)
            };
            // Awaits the search before FillTicketedAsync runs, because that step iterates
            // _tickets.
            var tickets = await ObjectFabric
                .SearchObjectsAsync<GdsTicketTiny>(searchParameters, context, EditMode, ct).ConfigureAwait(false);
            _tickets = tickets.ToArray();
            await FillTicketedAsync(context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Loads the ticket cache on first use and hides tickets deleted from the PNR unless
        /// returnDeleted is set.
        /// </summary>
        public GdsTicketTiny[] GetTickets(DataContext context, bool returnDeleted = false)
        {
            if (_tickets == null)
            {
                LoadTickets(context);
            }

            // After a load _tickets is never null, so the fallback to an empty array only covers
            // the field as declared.
            var result = (returnDeleted ? _tickets : _tickets?.Where(x => !x.IsDeletedFromPnr).ToArray()) ??
                         Array.Empty<GdsTicketTiny>();
            // A synchronized booking that has a Ticketed date but no visible tickets is treated as
            // inconsistent: it is logged as fatal and the call throws instead of returning an
            // empty array.
            if (result.Length == 0 && SyncState == SyncStateEnum.Synchronized && Ticketed.HasValue)
            {
                _logger.Fatal(
                    "ATTENTION! ISSUE #6204! {Pnr} No tickets but: Ticketed={Ticketed} and TicketValues?.Length={TicketValuesLength}",
                    PNR, Ticketed, TicketValues?.Length);
                throw new ApplicationException("Lost tickets detected in the system. Please notify the developers.");
            }

            return result;
        }

        /// <summary>
        /// Async counterpart of GetTickets with the same filtering and the same lost-ticket check.
        /// </summary>
        public async Task<GdsTicketTiny[]> GetTicketsAsync(DataContext context, CancellationToken ct,
            bool returnDeleted = false)
        {
            if (_tickets == null)
            {
                await LoadTicketsAsync(context, ct).ConfigureAwait(false);
            }

            var result = (returnDeleted ? _tickets : _tickets?.Where(x => !x.IsDeletedFromPnr).ToArray()) ??
                         Array.Empty<GdsTicketTiny>();
            if (result.Length == 0 && SyncState == SyncStateEnum.Synchronized && Ticketed.HasValue)
            {
                _logger.Fatal(
                    "ATTENTION! ISSUE #6204! {Pnr} No tickets but: Ticketed={Ticketed} and TicketValues?.Length={TicketValuesLength}",
                    PNR, Ticketed, TicketValues?.Length);
                throw new ApplicationException("Lost tickets detected in the system. Please notify the developers.");
            }

            return result;
        }

        /// <summary>
        /// Only drops the cache; the next GetTickets reloads from storage and runs FillTicketed
        /// again.
        /// </summary>
        public void ClearTickets()
        {
            _tickets = null;
            _logger.Debug("Clear tickets");
        }

        /// <summary>
        /// Removes matching tickets from the cache only, using IsTicketNo; storage is untouched,
        /// and nothing happens if tickets were never loaded.
        /// </summary>
        public void RemoveTicket(GdsTicketTiny tkt)
        {
            if (_tickets != null)
            {
                _tickets = _tickets.Where(x => !x.IsTicketNo(tkt.TicketNo)).ToArray();
                _logger.Verbose("Remove ticket {TicketNo}", tkt.TicketNo);
            }
        }

        /// <summary>
        /// Removes the ticket from the cache and deletes it from storage, but only when the cache
        /// is loaded and holds a match; otherwise the call does nothing.
        /// </summary>
        public void DestroyTicket(DataContext context, string ticketNo)
        {
            if (_tickets != null)
            {
                var tkt = _tickets.FirstOrDefault(x => x.IsTicketNo(ticketNo));
                if (tkt != null)
                {
                    _tickets = _tickets.Where(x => !x.IsTicketNo(ticketNo)).ToArray();
                    tkt.Delete(context);

                    _logger.Warning("Destroy ticket {TicketNo}", ticketNo);
                }
            }
        }

        /// <summary>
        /// Loads the cache first, so FillTicketed may run before the new ticket is added; Ticketed
        /// is not recomputed for the added ticket.
        /// </summary>
        public void AddTicket(DataContext context, GdsTicketTiny tkt)
        {
            if (_tickets == null)
            {
                LoadTickets(context);
            }

            _logger.Verbose("Add ticket {TicketNo}", tkt.TicketNo);
            // A ticket saved within the last 10 seconds is not saved again; for example, a
            // LastSave 5 seconds ago skips the save.
            if (UnitTestHelpers.UtcNow.Subtract(tkt.LastSave).TotalSeconds > 10)
                tkt.Save(context, tkt.EditMode);

            // Any cached ticket with exactly the same TicketNo is replaced, and the new one goes
            // to the end, so the cache is no longer ordered by TicketNo.
            _tickets = _tickets?.Where(x => x.TicketNo != tkt.TicketNo).Concat(new[] {tkt}).ToArray() ??
                       Array.Empty<GdsTicketTiny>();
            // Rescans every cached ticket, not just the added one, so exchange links are filled
            // for any ticket whose replacement is present.
            foreach (var x in _tickets)
            {
                if (String.IsNullOrWhiteSpace(x.ExchangedTicketNumbers))
                    continue;    
                var numbers = x.ExchangedTicketNumbers.Split(',');
                foreach (var number in numbers)
                {
                    var exchanged = _tickets?.FirstOrDefault(t => t.TicketNo == number);
                    if (exchanged != null && !exchanged.Exchanged.HasValue)
                    {
                         exchanged.Exchanged = x.Issued;
                         exchanged.ExchangedBy = x.Issuer;
                         exchanged.Save(context, true);
                    }
                }
            }
                
        }

        /// <summary>
        /// Double-checked load under _propertyLock, so concurrent callers run the search once;
        /// passengers are ordered by PaxIndex.
        /// </summary>
        public GdsPassenger[] GetPassengers(DataContext context, bool getDeleted = false)
        {
            if (_passengers == null)
            {
                _propertyLock.Wait();
                try
                {
                    if (_passengers == null)
                    {
                        var searchParameters = new List<BackendParameter>
                        {
                            new("GdsBookingId", Id, BackendParameterCompareEnum.EQ),
                            new("PaxIndex", "ASC", BackendParameterCompareEnum.Order)
                        };
                        _passengers = ObjectFabric
                            .SearchObjects(typeof(GdsPassenger), searchParameters, context, EditMode)
                            .OfType<GdsPassenger>()
                            .ToArray();
                    }
                }
                finally
                {
                    _propertyLock.Release();
                }
            }

            // With getDeleted the cached array itself is returned; otherwise a new filtered array
            // is returned.
            var passengers = getDeleted ? _passengers : _passengers.Where(pax => !pax.IsDeleted).ToArray();
            return passengers;
        }

        /// <summary>
        /// Async counterpart of GetPassengers, taking the same lock asynchronously with the same
        /// double check.
        /// </summary>
        public async Task<GdsPassenger[]> GetPassengersAsync(DataContext context, bool getDeleted = false, CancellationToken ct = default)
        {
            if (_passengers == null)
            {
                await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
                try
                {
                    if (_passengers == null)
                    {
                        var searchParameters = new List<BackendParameter>
                        {
                            new("GdsBookingId", Id, BackendParameterCompareEnum.EQ),
                            new("PaxIndex", "ASC", BackendParameterCompareEnum.Order)
                        };
                        var searchResult = await ObjectFabric
                            .SearchObjectsAsync<GdsPassenger>(searchParameters, context, EditMode, ct)
                            .ConfigureAwait(false);
                        _passengers = searchResult.ToArray();
                    }
                }
                finally
                {
                    _propertyLock.Release();
                }
            }

            return getDeleted ? _passengers : _passengers.Where(pax => !pax.IsDeleted).ToArray();
        }

        /// <summary>
        /// Replaces the passenger cache under _propertyLock with the incoming passengers followed
        /// by earlier passengers missing from them, which are marked IsDeleted. For example, cached
        /// 1 and 2 with incoming 1 gives the new 1 and then the old 2 as deleted.
        /// </summary>
        public void SetPassengers(IEnumerable<GdsPassenger> passengers, EmailInfo[] paxEmails)
        {
            _propertyLock.Wait();
            try
            {
                GdsPassenger[] delPassengers = null;
                if (_passengers is { Length: > 0 })
                {
                    // A previous passenger counts as removed only when no incoming PaxIndex is
                    // equal under PaxTattoosComparer; passengers is enumerated again for each
                    // cached passenger and at the list copy, so it must yield the same items each
                    // time.
                    delPassengers = _passengers
                        .Where(p => passengers.All(np => !PaxTattoosComparer.Default.Equals(np.PaxIndex, p.PaxIndex)))
                        .ToArray();
                }

                var list = new List<GdsPassenger>(passengers);
                if (delPassengers != null)
                {
                    foreach (var pax in delPassengers)
                    {
                        pax.IsDeleted = true;
                        list.Add(pax);

                        _logger.Debug("SetPassengers: Mark PAX {PaxIndex} {PaxFullName} as deleted, ", pax.PaxIndex,
                            pax.FullName);

                        // _passengers still holds the previous array here, including pax itself,
                        // so the first match in order on simplified first and last names supplies
                        // the first name.
                        var origPass = _passengers?.FirstOrDefault(p =>
                            PaxNamesComparer.Default.IsSimplifiedNames(p.FirstName, pax.FirstName) &&
                            PaxNamesComparer.Default.IsSimplifiedNames(p.LastName, pax.LastName));

                        if (origPass != null)
                        {
                            var oldName = pax.FirstName;
                            pax.FirstName = origPass.FirstName;
                            _logger.Information("First name of PAX {PaxIndex} was changed from {OldName} to {NewName}",
                                pax.PaxIndex, oldName, pax.FirstName);
                        }
                    }
                }

                // The cache is swapped only after deleted passengers are processed, so the lookups
                // above used the old array.
                _passengers = list.ToArray();

                // An empty or null email array leaves Emails unchanged. When any incoming email is
                // live, existing destroyed entries are dropped before merging, and DistinctBy
                // keeps the first entry per address, so an existing entry wins over an incoming
                // one with the same Email.
                if (paxEmails is {Length: > 0})
                {
                    if (paxEmails.Any(x => !x.IsDestroyed))
                        // gds pnr don't have email under the 'X' command, so we compare and save only Removed emails from gds pnr
                        Emails = Emails?.Length > 0 
                            ? Emails.Where(x => !x.IsDestroyed).Concat(paxEmails).DistinctBy(x => x.Email).ToArray()
                            : paxEmails;
                    else
                        Emails = Emails?.Length > 0
                            ? Emails.Concat(paxEmails).DistinctBy(x => x.Email).ToArray()
                            : paxEmails;
                }
            }
            finally
            {
                _propertyLock.Release();
            }
        }

        /// <summary>
        /// Loads PQs ordered by Tatoo under _pqsLock on first use, or on every call when reread is
        /// set.
        /// </summary>
        public GdsFixedPQ[] GetPQs(DataContext context, bool reread = false)
        {
            if (_pqs == null || reread)
            {
                lock (_pqsLock)
                {
                    if (_pqs == null || reread)
                    {
                        var searchParameters = new List<BackendParameter>
                        {
                            new("GdsBookingId", Id, BackendParameterCompareEnum.EQ),
                            new("Tatoo", "ASC", BackendParameterCompareEnum.Order)
                        };
                        _pqs = ObjectFabric.SearchObjects<GdsFixedPQ>(searchParameters, context, EditMode)
                            .ToArray();
                    }
                }
            }

            return _pqs;
        }

        /// <summary>
        /// Clears the PQ and last-PQ caches, removes every GdsStoredPqBase entry from the context
        /// and then rereads the PQs from storage.
        /// </summary>
        public void DropPqCache(DataContext context)
        {
            lock (_pqsLock)
            {
                _pqs = null;
                LastPQs = null;
            }

            context.RemoveAll(typeof(GdsStoredPqBase));
            GetPQs(context, true);
        }

        /// <summary>
        /// Replaces the PQ cache, with null becoming empty, and sorts it. It then resets and
        /// recalculates the last PQs and updates the issuing carriers, ticketing time limits and,
        /// for NDC, the price guarantee.
        /// </summary>
        public void SetPQs(DataContext context, IEnumerable<GdsFixedPQ> value, bool isNotOriginal = false)
        {
            lock (_pqsLock)
            {
                _pqs = value?.ToArray() ?? Array.Empty<GdsFixedPQ>();
                _logger.Debug("SetPQs: {Pqs}", GdsPqHelper.Display(_pqs, GdsPQ.DisplayFlags.All));
                if (_pqs is { Length: > 0 })
                    _pqs = SortPQsAsc(_pqs);
                _lastPQs = null;

                GetLastPQs(context); // to recalculate last pqs (exclude: optional segments, missed segments, exluded fare families, = uniqify)
                
                // OriginalPQs is filled only while it is empty and isNotOriginal is false, so the
                // first original set is kept.
                if (!isNotOriginal && (OriginalPQs == null || OriginalPQs.Length == 0))
                    OriginalPQs = LastPQs?.ToArray();
            }

            // A blank joined list leaves the current IssuingCarrierCode in place.
            var issuingCarriers = string.Join(",", GetIssuingCarrierCodes(context));
            if (!string.IsNullOrWhiteSpace(issuingCarriers))
                IssuingCarrierCode = issuingCarriers;

            if (LastPQs is { Length: > 0 })
            {
                foreach (var pq in LastPQs)
                {
                    // BookingTicketingTimeLimit is read again on each pass. With a limit on the
                    // 10th and PQ dates on the 12th and 8th, only the 8th is applied.
                    if (pq.LastTicketingDate.HasValue && (!BookingTicketingTimeLimit.HasValue || pq.LastTicketingDate <= BookingTicketingTimeLimit.Value))
                    {
                        SetTtl(context, pq.LastTicketingDate,
                            !string.IsNullOrWhiteSpace(pq.LastTicketingNote)
                                ? pq.LastTicketingNote
                                : GdsSession.PqName(GdsType) ?? "");
                    }
                }
                if (GdsType == GdsEnum.NDC)
                {
                    var pqInfoTattoos = Array.Empty<string>();

                    try
                    {
                        // Tattoos are collected first so the log can name them if computing or
                        // setting the guarantee throws; the exception is logged and the method
                        // goes on.
                        pqInfoTattoos = LastPQs.Select(pq => pq.Tattoo).OfType<string>().ToArray();
                        SetNdcPriceGuaranteeTimeLimitUtc(context, LastPQs.Min(pq => pq.NdcPriceGuaranteeUtc), GdsSession.PqName(GdsType) ?? "");
                    }
                    catch (Exception e)
                    {
                        _logger.Debug(e,
                            "Exception when setting BookingNdcPriceGuaranteeTimeLimitUtc in SetPQs for PQ {@PqTattoo}, continued ignoring exception, BookingNdcPriceGuaranteeTimeLimitUtc is not set",
                            pqInfoTattoos);
                    }
                }
            }

            if (GdsType == GdsEnum.NDC)
            {
                // An empty LastPQs array sets the guarantee to null with a "No" note, while a null
                // LastPQs leaves it untouched.
                if (LastPQs?.Length == 0)
                    SetNdcPriceGuaranteeTimeLimitUtc(context, null, "No " + GdsSession.PqName(GdsType));
            }
        }

        #region OriginalPQs
        
        /// <summary>
        /// Original PQs string - only for DATABASE!
        /// This property is used to store original PQs in database
        /// Shouldn't be use in other cases!
        /// </summary>
        [DbBackendColumn("FirstPQs", Order = 1020)]
        public string OriginalPqString { get; set; }
        
        /// <summary>
        ///  Original PQs
        /// </summary>
        [DataMember]
        public GdsFixedPQ[] OriginalPQs {
            // Deserialised from the stored JSON column on first access, then served from
            // _originalPQs.
            get
            {
                if (_originalPQs == null)
                    _originalPQs =
                        JsonHelper.JsonToObject<GdsFixedPQ[]>(OriginalPqString, JsonHelper.CompactSerializerSettings);
                return _originalPQs;
            }
            // Setting the value clears the cached baggage conditions and serialises the getter's
            // result back into OriginalPqString, so the database column follows the property.
            private set
            {
                _originalPQs = value;
                _originalBaggageConditions = null;
                _logger.Debug("set OriginalPQs Pnr {Pnr}: {OriginalPQs} Previous OriginalPqString: {OriginalPqString}", PNR, _originalPQs == null ? (string)null : GdsPqHelper.Display(_originalPQs, GdsPQ.DisplayFlags.Brief), OriginalPqString);
                OriginalPqString = JsonHelper.ObjectToJson (OriginalPQs, JsonHelper.CompactSerializerSettings);
            }
        }
        #endregion OriginalPQs
        #endregion Touch method for collections -- allow to set values from other side
    }
}
