/*
 * Keeps per-booking caches of tickets, passengers and fixed price quotes (PQs), each loaded lazily
 * from ObjectFabric by this booking's Id in a fixed sort order, and lets callers replace, trim or
 * drop them. The passenger cache is guarded by _propertyLock and the PQ cache by _pqsLock; the
 * ticket cache has no lock. SetPQs sorts the incoming quotes and recomputes the last PQs. On the
 * first set it records OriginalPQs, which are persisted as JSON in OriginalPqString. It then
 * derives the issuing carrier code and the ticketing and NDC time limits from those last PQs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Type;
using BrivoLio.Type.Exceptions;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Security.Base;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Ndc;
using Serilog;

namespace EVDEFEN.Travel.DataFabric
{
	public sealed partial class GdsBooking : GdsPersistentObject
	{
		#region Ticketing

		/// <summary>
		/// Reads every ticket of this booking ordered by ticket number and replaces the cache with
		/// them, then runs FillTicketedAsync. Deleted tickets stay in the cache; the getters filter
		/// them out. MemberNotNull tells the compiler that _tickets is set afterwards.
		/// </summary>
		[MemberNotNull(nameof(_tickets))]
		private async Task LoadTicketsAsync(DataContext context, CancellationToken ct)
		{
			var searchParameters = new List<BackendParameter>
			{
				new("GdsBookingId", Id),
				new("TicketNo", "ASC", BackendParameterCompareEnum.Ascending)
			};
			var resultL = await ObjectFabric
				.SearchObjectsAsync<GdsTicketTiny>(searchParameters, context, EditMode, ct)
				.ConfigureAwait(false);
			_tickets = resultL.ToArray();

			await FillTicketedAsync(context, ct).ConfigureAwait(false);
		}

		public GdsTicketTiny[] GetTickets(DataContext context, bool returnDeleted = false)
		{
			// The cache is loaded only when it is null, so a cached array stays in use until
			// ClearTickets resets it.
			if (_tickets == null)
			{
				LoadTickets(context);
			}

			var ret = returnDeleted
				? _tickets
				: _tickets?.Where(x => !x.IsDeletedFromPnr).ToArray();
			ret ??= [];
			// An empty result on a New booking that still has a Ticketed value is an inconsistent
			// state, so this throws instead of returning the empty array. For example, if every
			// cached ticket has IsDeletedFromPnr and returnDeleted is false, the filtered array is
			// empty and the call throws.
			if (ret.Length == 0 && SyncState == SyncStateEnum.New && Ticketed.HasValue)
			{
				_logger.Fatal("ATTENTION! ISSUE #6204! {Pnr} No tickets but: Ticketed={Ticketed} and TicketValues?.Length={TicketValuesLength}",
					PNR, Ticketed, TicketValues?.Length);
				throw new ApplicationException("Lost tickets detected in the system. Please notify the developers.");
			}
			return ret;
		}

		public async Task<GdsTicketTiny[]> GetTicketsAsync(DataContext context, CancellationToken ct, bool returnDeleted = false)
		{
			if (_tickets == null)
			{
				await LoadTicketsAsync(context, ct).ConfigureAwait(false);
			}

			var ret = returnDeleted 
				? _tickets 
				: _tickets?.Where(x => !x.IsDeletedFromPnr).ToArray();
			ret ??= [];
			if (ret.Length == 0 && SyncState == SyncStateEnum.New && Ticketed.HasValue)
			{
				_logger.Fatal("ATTENTION! ISSUE #6204! {Pnr} No tickets but: Ticketed={Ticketed} and TicketValues?.Length={TicketValuesLength}", 
					PNR, Ticketed, TicketValues?.Length);
				throw new ApplicationException("Lost tickets detected in the system. Please notify the developers.");
			}
			return ret;
		}

		public void ClearTickets()
		{
			// A null cache makes the next GetTickets, GetTicketsAsync or AddTicket call reload
			// from storage.
			_tickets = null;
			_logger.Debug("Clear tickets");
		}

		public void RemoveTicket(GdsTicketTiny tkt)
		{
			if (_tickets != null)
			{
				// Only the in-memory cache changes; the stored ticket stays. If the cache was
				// never loaded, this does nothing.
				_tickets = _tickets.Where(x => !x.IsTicketNo(tkt.TicketNo)).ToArray();
				_logger.Verbose("Remove ticket {TicketNo}", tkt.TicketNo);
			}
		}

		public void DestroyTicket(DataContext context, string ticketNo)
		{
			if (_tickets != null)
			{
				var tkt = _tickets.FirstOrDefault(x => x.IsTicketNo(ticketNo));
				if (tkt != null)
				{
					// The ticket leaves the cache before its record is deleted. Only a ticket that
					// is already cached can be destroyed this way.
					_tickets = _tickets.Where(x => !x.IsTicketNo(ticketNo)).ToArray();
					tkt.Delete(context);
					_logger.Warning("Destroy ticket {TicketNo}", ticketNo);
				}
			}
		}

		public void AddTicket(DataContext context, GdsTicketTiny tkt)
		{
			if (_tickets == null)
			{
				LoadTickets(context);
			}

			_logger.Verbose("Add ticket {TicketNo}", tkt.TicketNo);
			// The ticket is saved only when its LastSave is more than 10 seconds before
			// UnitTestHelpers.UtcNow. For example, a ticket saved 3 seconds ago is not saved
			// again.
			if (UnitTestHelpers.UtcNow.Subtract(tkt.LastSave).TotalSeconds > 10) tkt.Save(context, tkt.EditMode);

			// A cached ticket with the same TicketNo is replaced, so the added ticket ends up last
			// and ticket numbers stay unique in the cache.
			_tickets = _tickets?.Where(x => x.TicketNo != tkt.TicketNo).Concat(new[] { tkt }).ToArray() ?? [];

			// Every cached ticket whose number is listed as exchanged by another ticket is stamped
			// with the issue date and issuer of the ticket that lists it, when present and not yet
			// marked Exchanged.
			foreach (var ticket in _tickets)
			{
				if (string.IsNullOrWhiteSpace(ticket.ExchangedTicketNumbers))
					continue;

				// The split entries are compared with TicketNo as they are, with no trimming.
				var exchangedNumbers = ticket.ExchangedTicketNumbers.Split(',');

				foreach (var number in exchangedNumbers)
				{
					var t = _tickets.FirstOrDefault(x => x.TicketNo == number);

					// A ticket that already has an Exchanged value keeps it, so the first
					// exchanging ticket in cache order wins.
					if (t == null || t.Exchanged != null)
						continue;

					t.Exchanged = ticket.Issued;
					t.ExchangedBy = ticket.Issuer;
				}
			}
		}

		#endregion
		#region Passenger

		public GdsPassenger[] GetPassengers(DataContext context, bool getDeleted = false)
		{
			if (_passengers == null)
			{
				_propertyLock.Wait();
				try
				{
					// This is a double check. The outer test skips the lock once the cache is
					// filled; this inner test stops a thread that waited on the lock from loading
					// the passengers again.
					if (_passengers == null)
					{
						var searchParameters = new List<BackendParameter>
						{
							new("GdsBookingId", Id),
							new("PaxIndex", "ASC", BackendParameterCompareEnum.Ascending)
						};
						_passengers = ObjectFabric.SearchObjects(typeof(GdsPassenger), searchParameters, context, EditMode).OfType<GdsPassenger>().ToArray();
					}
				}
				finally
				{
					_propertyLock.Release();
				}
			}
			// Passengers marked IsDeleted by SetPassengers remain cached and are filtered out here
			// unless getDeleted is set.
			var res = getDeleted ? _passengers : _passengers.Where(pax => !pax.IsDeleted).ToArray();
			return res;
		}

		public async Task<GdsPassenger[]> GetPassengersAsync(DataContext context, bool getDeleted, CancellationToken ct)
		{
			if (_passengers == null)
			{
				// If the token is cancelled while waiting for the lock, the wait throws before
				// anything is read.
				await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
				try
				{
					if (_passengers == null)
					{
						var searchParameters = new List<BackendParameter>
						{
							new("GdsBookingId", Id),
							new("PaxIndex", "ASC", BackendParameterCompareEnum.Ascending)
						};
						var resultL = await ObjectFabric
							.SearchObjectsAsync<GdsPassenger>(searchParameters, context, EditMode, ct)
							.ConfigureAwait(false);
						_passengers = resultL.ToArray();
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
		/// Replaces the cache with the given passengers plus each previously cached passenger whose
		/// PaxIndex matches none of them under PaxTattoosComparer. Those old passengers are kept,
		/// flagged IsDeleted.
		/// </summary>
		public void SetPassengers(IEnumerable<GdsPassenger> passengers, EmailInfo[] paxEmails)
		{
			_propertyLock.Wait();
			try
			{
				GdsPassenger[] deletedPassengers = null;

				if (_passengers != null && _passengers.Length != 0)
				{
					deletedPassengers = _passengers.Where(p => passengers.All(np => !Travel.DataFabric.Comparer.PaxTattoosComparer.Default.Equals(np.PaxIndex, p.PaxIndex)))
						.ToArray();
				}

				var tmpPax = new List<GdsPassenger>(passengers);
				if (deletedPassengers != null)
				{
					foreach (var pax in deletedPassengers)
					{
						pax.IsDeleted = true;
						tmpPax.Add(pax);
						_logger.Debug("SetPassengers: Mark PAX {PaxIndex} {PaxFullName} as deleted, ", pax.PaxIndex, pax.FullName);

						// Copies the first name from the first cached passenger whose first and
						// last names match under IsSimplifiedNames.
						var similarPax = _passengers?.FirstOrDefault(p => Comparer.PaxNamesComparer.Default.IsSimplifiedNames(p.FirstName, pax.FirstName) &&
																		  Comparer.PaxNamesComparer.Default.IsSimplifiedNames(p.LastName, pax.LastName));
						if (similarPax != null)
						{
							var oldName = pax.FirstName;
							pax.FirstName = similarPax.FirstName;
							_logger.Information("First name of PAX {PaxIndex} was changed from {OldName} to {NewName}", pax.PaxIndex, oldName, pax.FirstName);
						}
					}
				}
				_passengers = tmpPax.ToArray();

				if (paxEmails is { Length: > 0 })
				{
					// When any incoming email is not destroyed, the destroyed existing emails are
					// dropped before merging; otherwise all existing emails are kept. DistinctBy
					// keeps the first entry for each address, so an existing entry wins over an
					// incoming one with the same Email.
					if (paxEmails.Any(x => !x.IsDestroyed))
					{
						Emails = Emails?.Length > 0
							? Emails.Where(x => !x.IsDestroyed).Concat(paxEmails).DistinctBy(x => x.Email).ToArray()
							: paxEmails;
					}
					else
					{
						Emails = Emails?.Length > 0
							? Emails.Concat(paxEmails).DistinctBy(x => x.Email).ToArray()
							: paxEmails;
					}
				}
			}
			finally
			{
				_propertyLock.Release();
			}
		}

		#endregion

		#region PQ stuff

		public GdsFixedPQ[] GetPQs(DataContext context, bool reread = false)
		{
			// With reread set, a fresh search runs even when the cache is filled. Results are
			// ordered by the Tatoo column.
			if (_pqs == null | reread)
			{
				lock (_pqsLock)
				{
					if (_pqs == null | reread)
					{
						var searchParameters = new List<BackendParameter>
						{
							new BackendParameter("GdsBookingId", this.Id),
							new BackendParameter("Tatoo", "ASC", BackendParameterCompareEnum.Ascending)
						};
						_pqs = ObjectFabric.SearchObjects<GdsFixedPQ>(searchParameters, context, this.EditMode).ToArray();
					}
				}
			}
			return _pqs;
		}

		public void DropPqCache(DataContext context)
		{
			lock (_pqsLock)
			{
				_pqs = null;
				LastPQs = null;
			}

			// Every GdsStoredPqBase entry is removed from the context before the forced reread on
			// the next line.
			context.RemoveAll(typeof(GdsStoredPqBase));
			GetPQs(context, true);
		}

		public void SetPQs(DataContext context, IEnumerable<GdsFixedPQ> value, bool isNotOriginal = false)
		{
			lock (_pqsLock)
			{
				// A null value becomes an empty array, and a non-empty one is sorted ascending
				// before it is stored.
				_pqs = value != null ? value.ToArray() : [];
				_logger.Debug("SetPQs: {Pqs}", GdsPqHelper.Display(_pqs, PqDisplayFlags: GdsPQ.DisplayFlags.All));
				if (_pqs is { Length: > 0 })
					_pqs = SortPQsAsc(_pqs);
				// Clearing _lastPQs makes GetLastPQs rebuild it from the new _pqs.
				_lastPQs = null;
				GetLastPQs(context, false); //re-define _lastPQs

				// OriginalPQs are captured only once: when isNotOriginal is false and none are
				// stored yet.
				if (isNotOriginal == false && (OriginalPQs == null || OriginalPQs.Length == 0)) OriginalPQs = LastPQs?.ToArray();
			}

			var carrierCodes = string.Join(",", GetIssuingCarrierCodes(context, false));

			if (!string.IsNullOrWhiteSpace(carrierCodes))
				IssuingCarrierCode = carrierCodes;

			if (LastPQs is { Length: > 0 })
			{
				// SetTtl is called for each last PQ that has a LastTicketingDate no later than
				// BookingTicketingTimeLimit, or for any such PQ when no limit is set. The PQ's own
				// note is used, falling back to the PqName of this GDS type.
				foreach (var fixedPq in LastPQs.Where(fixedPq => fixedPq.LastTicketingDate != null &&
																(BookingTicketingTimeLimit == null ||
																(fixedPq.LastTicketingDate != null && fixedPq.LastTicketingDate <= BookingTicketingTimeLimit))))
				{
					SetTtl(context, fixedPq.LastTicketingDate, !string.IsNullOrWhiteSpace(fixedPq.LastTicketingNote)
						? fixedPq.LastTicketingNote : Gds.GdsSession.PqName(GdsType) ?? "");
				}

				if (GdsType == GdsEnum.IATA)
				{
					var pqs = new string[0];
					try
					{
						pqs = LastPQs.Select(pq =>
							pq.Tattoo).OfType<string>().ToArray();

						// Min over these nullable values skips nulls. Any exception is logged at
						// Debug and swallowed, so the guarantee limit is simply left unset.
						SetNdcPriceGuaranteeTimeLimitUtc(context, LastPQs.Min(pq => pq.NdcPriceGuaranteeUtc), Gds.GdsSession.PqName(GdsType) ?? "");
					}
					catch (Exception e)
					{
						_logger.Debug(e, "Exception when setting BookingNdcPriceGuaranteeTimeLimitUtc in SetPQs for PQ {@PqTattoo}, continued ignoring exception, BookingNdcPriceGuaranteeTimeLimitUtc is not set", pqs);
					}
				}
			}

			else if (GdsType == GdsEnum.IATA)
			{
				// The guarantee is cleared, with a "No ..." note, only when the last PQs form an
				// empty array; a null array leaves it as it is.
				if (LastPQs?.Length == 0)
					SetNdcPriceGuaranteeTimeLimitUtc(context, null, $"No {Gds.GdsSession.PqName(GdsType)}");
			}
		}

		[DbBackendColumn("FirstPQs", Order = 1020)]
		public string OriginalPqString { get; set; }

		[DataMember]
		public GdsFixedPQ[] OriginalPQs
		{
			get
			{
				// The getter deserializes OriginalPqString once and then serves the cached array.
				// The setter resets the baggage conditions derived from it and writes the new
				// value back as JSON.
				if (_originalPQs == null)
					_originalPQs = JsonHelper.JsonToObject<GdsFixedPQ[]>(OriginalPqString, JsonHelper.CompactSerializerSettings);
				return _originalPQs;
			}
			private set
			{
				_originalPQs = value;
				_originalBaggageConditions = null;//reset
				_logger.Debug("set OriginalPQs Pnr {Pnr}: {OriginalPQs} Previous OriginalPqString: {OriginalPqString}", PNR, _originalPQs == null ? null : GdsPqHelper.Display(_originalPQs, PqDisplayFlags: GdsPQ.DisplayFlags.Brief), OriginalPqString);
				OriginalPqString = 	JsonHelper.ObjectToJson(OriginalPQs, JsonHelper.CompactSerializerSettings);
			}
		}

		public static TPq[] SortPQs<TPq>(IEnumerable<TPq> pqsToSort, bool ascending) where TPq : GdsPQ
		{
			var pqsToSortL = new List<TPq>(pqsToSort);

			// If any PQ lacks CreatedUtc, PQs are ordered by tattoo alone, left-padded with zeros
			// to 8 characters so "9" sorts before "10" ("00000009" < "00000010"). Otherwise they
			// are ordered by CreatedUtc, with ties broken by padded tattoo when both tattoos are
			// non-blank.
			if (pqsToSortL.Any(pq => pq.CreatedUtc == null))
				pqsToSortL.Sort((pq1, pq2) => string.Compare(pq1.Tattoo?.PadLeft(8, '0'), pq2.Tattoo?.PadLeft(8, '0'), StringComparison.Ordinal));
			else
				pqsToSortL.Sort((pq1, pq2) =>
				{
					var res = Nullable.Compare(pq1.CreatedUtc, pq2.CreatedUtc);
					if (res == 0 && !string.IsNullOrWhiteSpace(pq1.Tattoo) && !string.IsNullOrWhiteSpace(pq2.Tattoo))
						return string.Compare(pq1.Tattoo.PadLeft(8, '0'), pq2.Tattoo.PadLeft(8, '0'), StringComparison.Ordinal);
					return res;
				});

			// Descending order is the ascending result reversed.
			if (!ascending)
				pqsToSortL.Reverse();

			return pqsToSortL.ToArray();
		}

		public static GdsFixedPQ[] SortPQsAsc(IEnumerable<GdsFixedPQ> pqsToSort)
		{
			return SortPQs(pqsToSort, true);
		}

		public static GdsFixedPQ[] SortPQsDesc(IEnumerable<GdsFixedPQ> pqsToSort)
		{
			return SortPQs(pqsToSort, false);
		}

		public static GdsEvaluation[] SortPQsAsc(IEnumerable<GdsEvaluation> pqsToSort)
		{
			return SortPQs(pqsToSort, true);
		}

		public static GdsEvaluation[] SortPQsDesc(IEnumerable<GdsEvaluation> pqsToSort)
		{
			return SortPQs(pqsToSort, false);
		}

		private GdsFixedPQ[] LastPQs
		{
			get => _lastPQs;
			set
			{
				_lastPQs = value;
				// Any failure while formatting the log message is swallowed, so setting LastPQs
				// does not throw from logging.
				try
				{
					_logger.Debug("set lastPqs: {LastPqs}", _lastPQs == null ? null : GdsPqHelper.Display(_lastPQs, PqDisplayFlags: GdsPQ.DisplayFlags.All));
				}
				catch
				{
				}
			}
		}

		#endregion
	}
}
