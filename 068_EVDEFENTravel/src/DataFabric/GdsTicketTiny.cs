using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// The short record of one ticket as the booking (PNR) shows it: number, passenger, segments,
	/// office, issue and void dates, stored in the GdsTicketTiny table under the booking. The full
	/// ticket image is the <see cref="GdsTicket"/> with the same number. Booking id and ticket
	/// number together form the key, so the same ticket can stand once under each booking.
	/// </summary>
	[DataContract]
	[DbBackendTable("GdsTicketTiny")]
	public partial class GdsTicketTiny : GdsPersistentObject
	{
		public GdsTicketTiny() : this(false)
		{
		}

		public GdsTicketTiny(bool editMode) : base(editMode)
		{
		}

		public GdsTicketTiny(string gdsBookingId, string ticketNo, string paxIndex) : this(true)
		{
			GdsBookingId = gdsBookingId;
			TicketNo = ticketNo;
			PaxIndex = paxIndex;
		}

		[DataMember]
		[DbBackendColumn(Order = 1, IsKey = true, MaxLength = 50, AggregateToParentProperty = nameof(Id))]
		[DbForeignKey("_bid", typeof(GdsBooking), nameof(GdsBooking.Id), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
		public string GdsBookingId { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 2, IsKey = true, MaxLength = 20)]
		[DbIndex("_tkt", 1)]
		public string TicketNo { get; set; } = "";

		/// <summary>
		/// The last digits of the last ticket of a conjunction, for example "25" for
		/// 1234567890123-25.
		/// </summary>
		[DataMember]
		[DbBackendColumn("TicketNoConj", Order = 3, MaxLength = 3)]
		public string Conjunction { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 4, MaxLength = 30)]
		public string PaxIndex { get; set; }

		[DataMember]
		[DbBackendColumn("Carrier", MaxLength = 2, Order = 5)]
		public string CarrierCode { get; set; }

		/// <summary>
		/// The office (PCC) that issued the ticket.
		/// </summary>
		[DataMember]
		[DbBackendColumn("PCC", MaxLength = 10, Order = 6)]
		public string PCC { get; set; }

		/// <summary>
		/// The issuing office; the same as <see cref="PCC"/>.
		/// </summary>
		public string OfficeId => PCC;

		[DataMember]
		[DbBackendColumn("IATA", MaxLength = 10, Order = 7)]
		public string Iata { get; set; }

		/// <summary>
		/// Country code of the market the issuing office stands in.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 2, Order = 8)]
		public string MarketCode { get; set; }

		[DataMember]
		[DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 9)]
		public MoneyValue Total { get; set; }

		[DataMember]
		[DbBackendColumn("Issued", DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 10)]
		public DateTime? Issued { get; set; }

		/// <summary>
		/// The sign of the agent (or the system) who issued the ticket.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 50, Order = 11)]
		public string Issuer { get; set; }

		/// <summary>
		/// True when the ticket was issued by this system.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 12)]
		public bool IsSystemIssuer { get; set; }

		[DataMember]
		[DbBackendColumn("Voided", DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 13)]
		public DateTime? Voided { get; set; }

		/// <summary>
		/// True when the ticket was voided by this system.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 14)]
		public bool? IsSystemVoid { get; set; }

		[DataMember]
		[DbBackendColumn("Refunded", DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 15)]
		public DateTime? Refunded { get; set; }

		/// <summary>
		/// The ticket's type in the PNR, for example "ET" or "LT".
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 10, Order = 16)]
		public string TicketType { get; set; }

		/// <summary>
		/// The ticket status as the booking system shows it ("UNKN" while unknown).
		/// </summary>
		[DataMember]
		[DbBackendColumn("Status", MaxLength = 10, Order = 17)]
		public string StatusString { get; set; }

		/// <summary>
		/// True while the ticket is valid for the booking (not voided, refunded or exchanged).
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 18)]
		public bool IsActual { get; set; }

		/// <summary>
		/// True when the ticket is no longer in the PNR; such tickets are hidden by the booking.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 19)]
		public bool IsDeletedFromPnr { get; set; }

		/// <summary>
		/// The tattoos of the segments the ticket covers, comma separated.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 250, Order = 20)]
		public string SegRefers { get; set; }

		/// <summary>
		/// SegRefers as an array of tattoos, sorted like GdsTicket.SegTatoos; an empty array when none.
		/// </summary>
		[JsonIgnore]
		public string[] SegTatoos
		{
			get => string.IsNullOrWhiteSpace(SegRefers)
				? Array.Empty<string>()
				: SegRefers.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries).OrderBy(n => n).ToArray();
			set => SegRefers = value == null || value.Length == 0 ? null : string.Join(",", value.OrderBy(n => n));
		}

		/// <summary>
		/// The numbers of the tickets this one was issued in exchange for, comma separated.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 250, Order = 21)]
		public string ExchangedTicketNumbers { get; set; }

		/// <summary>
		/// The command the ticket was issued with.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 100, Order = 22)]
		public string TicketingCommand { get; set; }

		/// <summary>
		/// The flight segments the ticket covers, as they were when it was read.
		/// </summary>
		[DataMember]
		public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; set; }

		[DbBackendColumn("FlightSegments", Order = 23)]
		[JsonIgnore]
		protected string FlightSegmentDescriptorsString
		{
			get => FlightSegmentDescriptors == null || FlightSegmentDescriptors.Length == 0
				? null
				: JsonConvert.SerializeObject(FlightSegmentDescriptors);
			set => FlightSegmentDescriptors = string.IsNullOrWhiteSpace(value)
				? Array.Empty<FlightSegmentDescriptor>()
				: JsonConvert.DeserializeObject<FlightSegmentDescriptor[]>(value);
		}

		/// <summary>
		/// Total of the taxes of the ticket.
		/// </summary>
		[DataMember]
		[DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 24)]
		public MoneyValue TaxesTotal { get; set; }

		/// <summary>
		/// Id of the stored pricing the ticket was issued from.
		/// </summary>
		[DataMember]
		[DbBackendColumn("CreationPq", Order = 25)]
		public string CreationPqId { get; set; }

		/// <summary>
		/// When the ticket was exchanged: the issue time of the ticket issued in exchange for it.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Exchanged", DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 26)]
		public DateTime? Exchanged { get; set; }

		/// <summary>
		/// The sign of the agent who issued the ticket it was exchanged for.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 50, Order = 27)]
		public string ExchangedBy { get; set; }

		/// <summary>
		/// The sign of the agent (or the system) who voided the ticket.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 50, Order = 28)]
		public string VoidedBy { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 100, Order = 29)]
		public string PaxLastName { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 100, Order = 30)]
		public string PaxFirstName { get; set; }

		/// <summary>
		/// Null until the ticket is first missed in the PNR; true while it is suspected to be a
		/// ghost (gone from the PNR), false once that was checked and cleared.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 31)]
		public bool? SuspicionOfGhosted { get; set; }

		[DataMember]
		[DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 32)]
		public MoneyValue BaseFare { get; set; }

		[DataMember]
		[DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 33)]
		public MoneyValue CommissionAmount { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 34, MaxLength = 10)]
		public string CommissionPercent { get; set; }

		public bool IsVoided => Voided != null || !string.IsNullOrWhiteSpace(VoidedBy);

		/// <summary>
		/// Issued by the carrier itself (issuer or office "SYS"), so its state is the carrier's.
		/// </summary>
		public bool IsCarriersTicket => Issuer == "SYS" || PCC == "SYS";

		/// <summary>
		/// The status of the ticket: the one the booking system showed, or, while that is unknown,
		/// VOID, RFND or EXCH from the dates, else the status of the full ticket when it is loaded
		/// in the context; "UNKN" when nothing is known.
		/// </summary>
		public string GetStatusString(DataContext context)
		{
			if (!string.IsNullOrWhiteSpace(StatusString) && StatusString != "UNKN")
				return StatusString;
			if (IsVoided)
				return "VOID";
			if (Refunded != null)
				return "RFND";
			if (Exchanged != null)
				return "EXCH";
			var ticket = context == null ? null : ObjectFabric.GetObjectsFromContext<GdsTicket>(context).FirstOrDefault(t => t.TicketNo == TicketNo);
			var status = ticket?.GeneralizedStatus;
			return string.IsNullOrWhiteSpace(status) ? StatusString ?? "UNKN" : status;
		}

		/// <summary>
		/// Takes the summary of the full ticket (issue, void and refund data, amounts, passenger,
		/// status) and saves the record when anything changed. A ticket that is no longer actual
		/// stays so, unless rollback says its finalization was undone. A failed save throws unless
		/// raiseSyncError is false.
		/// </summary>
		public async Task UpdateFromTicketAsync(DataContext context, GdsTicket ticket, CancellationToken ct, bool rollback = false, bool raiseSyncError = true)
		{
			if (ticket == null)
				return;
			var before = JsonConvert.SerializeObject(this);

			if (!string.IsNullOrWhiteSpace(ticket.Conjunction)) Conjunction = ticket.Conjunction;
			if (!string.IsNullOrWhiteSpace(ticket.CarrierCode)) CarrierCode = ticket.CarrierCode;
			if (!string.IsNullOrWhiteSpace(ticket.IATA)) Iata = ticket.IATA;
			if (!string.IsNullOrWhiteSpace(ticket.TicketType)) TicketType = ticket.TicketType;
			if (!string.IsNullOrWhiteSpace(ticket.TicketingCommand)) TicketingCommand = ticket.TicketingCommand;
			if (!string.IsNullOrWhiteSpace(ticket.CreationPqId)) CreationPqId = ticket.CreationPqId;
			if (!string.IsNullOrWhiteSpace(ticket.InExchangeOfTicketNo)) ExchangedTicketNumbers = ticket.InExchangeOfTicketNo;
			if (!string.IsNullOrWhiteSpace(ticket.PaxSurname)) PaxLastName = ticket.PaxSurname;
			if (!string.IsNullOrWhiteSpace(ticket.PaxFirstname)) PaxFirstName = ticket.PaxFirstname;
			if (ticket.Total != null) Total = ticket.Total;
			if (ticket.BaseFare != null) BaseFare = ticket.BaseFare;
			if (ticket.TaxTotal != null) TaxesTotal = ticket.TaxTotal;
			if (ticket.IssuedDate != null) Issued = ticket.IssuedDate;
			if (!string.IsNullOrWhiteSpace(ticket.IssuerCode)) Issuer = ticket.IssuerCode;
			Voided = ticket.VoidedUtc ?? Voided;
			VoidedBy = ticket.VoidedBy ?? VoidedBy;
			Refunded = ticket.RefundedUtc ?? Refunded;
			var status = ticket.GeneralizedStatus;
			if (!string.IsNullOrWhiteSpace(status)) StatusString = status;
			if (IsActual || rollback) IsActual = ticket.IsActual;

			if (before == JsonConvert.SerializeObject(this))
				return;
			var saved = await SaveAsync(context, EditMode, ct).ConfigureAwait(false);
			if (!saved)
			{
				if (raiseSyncError)
					throw new InvalidOperationException($"Cannot save the ticket summary {DisplayTicketNo} of booking {GdsBookingId}");
				Serilog.Log.ForContext<GdsTicketTiny>().Warning("Cannot save the ticket summary {TicketNo} of booking {GdsBookingId}", DisplayTicketNo, GdsBookingId);
			}
		}

		/// <summary>
		/// True when this summary knows of a void or refund that the full ticket does not hold yet,
		/// so the full ticket must be read again from the GDS.
		/// </summary>
		public bool IsNeedToUpdateMainTicket(GdsTicket ticket) =>
			ticket != null && (Voided != null && ticket.VoidedUtc == null || Refunded != null && ticket.RefundedUtc == null);

		private GdsFixedPQ _creationPq;

		/// <summary>
		/// The stored pricing the ticket was issued from, loaded on first use; null without one.
		/// </summary>
		[JsonIgnore]
		public GdsFixedPQ CreationPq
		{
			get
			{
				if (_creationPq == null && !string.IsNullOrWhiteSpace(CreationPqId))
				{
					using var context = new DataContext();
					_creationPq = ObjectFabric.GetObject<GdsFixedPQ>(CreationPqId, context, false);
				}
				return _creationPq;
			}
			set
			{
				_creationPq = value;
				CreationPqId = value?.Id;
			}
		}

		/// <summary>
		/// The booking's passenger the ticket is for; null when the booking has no such passenger.
		/// </summary>
		public GdsPassenger GetPassenger(DataContext context, GdsBooking book)
		{
			if (book == null || string.IsNullOrWhiteSpace(PaxIndex)) return null;
			return book.GetPassengers(context, true).FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, PaxIndex));
		}

		/// <summary>
		/// The passenger the ticket is for, from the booking the ticket stands under (read in the
		/// context); null when there is no such booking or passenger.
		/// </summary>
		public GdsPassenger GetPassenger(DataContext context)
		{
			if (string.IsNullOrWhiteSpace(GdsBookingId)) return null;
			return GetPassenger(context, ObjectFabric.GetObject<GdsBooking>(GdsBookingId, context, false));
		}

		/// <inheritdoc cref="GetPassenger(DataContext, GdsBooking)"/>
		public async Task<GdsPassenger> GetPassengerAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			if (book == null || string.IsNullOrWhiteSpace(PaxIndex)) return null;
			var passengers = await book.GetPassengersAsync(context, true, ct).ConfigureAwait(false);
			return passengers?.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, PaxIndex));
		}

		/// <summary>
		/// Puts the ticket under the booking (its id becomes GdsBookingId).
		/// </summary>
		public void SetGdsBooking(DataContext context, GdsBooking book)
		{
			if (book == null) return;
			GdsBookingId = book.Id;
		}

		/// <summary>
		/// Puts the ticket under the booking and refreshes the passenger names from the booking's
		/// passenger with the ticket's index (kept as they are when there is none).
		/// </summary>
		public async Task SetGdsBookingAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			SetGdsBooking(context, book);
			var pax = await GetPassengerAsync(context, book, ct).ConfigureAwait(false);
			if (pax == null) return;
			PaxLastName = pax.LastName;
			PaxFirstName = pax.FirstName;
		}

		/// <summary>
		/// Binds the ticket to the booking's passenger: takes its index and names.
		/// </summary>
		public void SetPassenger(GdsPassenger pax)
		{
			if (pax == null) return;
			PaxIndex = pax.PaxIndex;
			PaxLastName = pax.LastName;
			PaxFirstName = pax.FirstName;
		}

		public string DisplayTicketNo => GdsTicket.GetDisplayTicketNo(TicketNo, Conjunction);

		/// <summary>
		/// Object id from <see cref="GdsBookingId"/> and <see cref="TicketNo"/>, for example
		/// "ABC123_5551234567890".
		/// </summary>
		public override string Id
		{
			get => GdsBookingId + "_" + TicketNo;
			protected set
			{
				if (string.IsNullOrWhiteSpace(value)) return;
				int i = value.LastIndexOf('_');
				if (i < 0)
				{
					TicketNo = value;
					return;
				}
				GdsBookingId = value.Substring(0, i);
				TicketNo = value.Substring(i + 1);
			}
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			return new List<BackendParameter>
			{
				new BackendParameter("GdsBookingId", GdsBookingId, BackendParameterCompareEnum.EQ),
				new BackendParameter("TicketNo", TicketNo, BackendParameterCompareEnum.EQ)
			};
		}

		/// <summary>
		/// True when the number is this ticket or one of its conjunction tickets.
		/// </summary>
		public bool IsTicketNo(string tktNo)
		{
			return GdsTicket.IsTicketNo(tktNo, TicketNo, Conjunction);
		}

		/// <summary>
		/// The full ticket image of this number; null when it was not read yet.
		/// </summary>
		public GdsTicket GetTicket(DataContext context, bool editMode = false)
		{
			return ObjectFabric.GetObject<GdsTicket>(TicketNo, context, editMode);
		}

		public Task<GdsTicket> GetTicketAsync(DataContext context, bool editMode = false, CancellationToken ct = default)
		{
			return ObjectFabric.GetObjectAsync<GdsTicket>(TicketNo, context, editMode, ct);
		}

		/// <summary>
		/// The booking the ticket stands under.
		/// </summary>
		public async Task<GdsBooking> GetGdsBookingAsync(DataContext context, CancellationToken ct, bool editMode = false)
		{
			if (string.IsNullOrWhiteSpace(GdsBookingId)) return null;
			return await ObjectFabric.GetObjectAsync<GdsBooking>(GdsBookingId, context, editMode, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// A new editable record of the ticket under the booking, with no data yet.
		/// </summary>
		public static Task<GdsTicketTiny> CreateAsync(DataContext context, GdsBooking book, string ticketNo, string paxIndex, CancellationToken ct)
		{
			return Task.FromResult(new GdsTicketTiny(book.Id, ticketNo, paxIndex));
		}

		/// <summary>
		/// A new editable copy of a known record under the booking, to be filled again from the
		/// PNR. A null record gives an empty new record without a number.
		/// </summary>
		public static Task<GdsTicketTiny> CreateAsync(DataContext context, GdsBooking book, GdsTicketTiny exists, CancellationToken ct)
		{
			if (exists == null)
				return Task.FromResult(new GdsTicketTiny(book.Id, null, null));
			var copy = (GdsTicketTiny)exists.MemberwiseClone();
			copy.GdsBookingId = book.Id;
			copy.EditMode = true;
			return Task.FromResult(copy);
		}

		/// <summary>
		/// The record of the ticket under the given booking; null when there is none.
		/// </summary>
		public static async Task<GdsTicketTiny> GetTicketTinyAsync(DataContext context, string gdsBookingId, string ticketNo, CancellationToken ct, bool editMode = false)
		{
			var searchParameters = new List<BackendParameter>
			{
				new("GdsBookingId", gdsBookingId, BackendParameterCompareEnum.EQ),
				new("TicketNo", ticketNo, BackendParameterCompareEnum.EQ)
			};
			var list = await ObjectFabric.SearchObjectsAsync<GdsTicketTiny>(searchParameters, context, editMode, ct).ConfigureAwait(false);
			return list.FirstOrDefault();
		}

		/// <summary>
		/// All records of the ticket number under any booking, the newest issue first.
		/// </summary>
		public static List<GdsTicketTiny> GetTinyTickets(DataContext context, string ticketNo, bool fetchOld = false)
		{
			return ObjectFabric.SearchObjects<GdsTicketTiny>(GetTicketNoParameters(ticketNo), context, false)
				.Where(x => fetchOld || !x.IsDeletedFromPnr)
				.OrderByDescending(x => x.Issued ?? DateTime.MinValue)
				.ToList();
		}

		public static async Task<List<GdsTicketTiny>> GetTinyTicketsAsync(DataContext context, string ticketNo, CancellationToken ct, bool fetchOld = false)
		{
			var list = await ObjectFabric.SearchObjectsAsync<GdsTicketTiny>(GetTicketNoParameters(ticketNo), context, false, ct).ConfigureAwait(false);
			return list
				.Where(x => fetchOld || !x.IsDeletedFromPnr)
				.OrderByDescending(x => x.Issued ?? DateTime.MinValue)
				.ToList();
		}

		private static List<BackendParameter> GetTicketNoParameters(string ticketNo)
		{
			return new List<BackendParameter>
			{
				new("TicketNo", ticketNo, BackendParameterCompareEnum.EQ)
			};
		}

		/// <summary>
		/// The carrier whose numeric code starts the ticket number ("555" of 5551234567890); null
		/// when no carrier or more than one carrier has that code.
		/// </summary>
		public static string GetCarrierCodeFromTicketNumber(DataContext context, string ticketNo)
		{
			if (string.IsNullOrWhiteSpace(ticketNo) || ticketNo.Length < 3 || !int.TryParse(ticketNo.Substring(0, 3), out int digitCode))
				return null;
			var carriers = Carrier.GetCarriers(digitCode, context);
			return carriers?.Count == 1 ? carriers[0].Code : null;
		}

		/// <summary>
		/// Which of the ticket's data are known for sure (set by the system that issued it), so a
		/// later read from the GDS does not overwrite them.
		/// </summary>
		[DataMember]
		[DbBackendColumn("ConfidentData", Order = 35, ConvertTo = typeof(long))]
		public ConfidentTicketDataEnum ConfidentData { get; set; }

		/// <summary>
		/// Takes the issuing command and the stored pricing the ticket was issued from: the parsed
		/// command when given, else the pricing's creation command.
		/// </summary>
		public void ApplyParsedCommand(CommandParserBase parsedCommand, GdsPQ pq)
		{
			var command = !string.IsNullOrWhiteSpace(parsedCommand?.ParsedCommand) ? parsedCommand.ParsedCommand : pq?.CreationCommand;
			if (!string.IsNullOrWhiteSpace(command))
				TicketingCommand = command;
			if (pq is GdsFixedPQ fixedPq)
				CreationPq = fixedPq;
		}

		/// <summary>
		/// True when the ticket is not voided and its void window, by the void period of the given
		/// office, is still open.
		/// </summary>
		public async Task<bool> IsInVoidPeriodAsync(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
		{
			if (IsVoided) return false;
			var conditions = await GetVoidConditionsAsync(context, gds, pcc, ct).ConfigureAwait(false);
			return conditions.VoidPossible;
		}

		/// <summary>
		/// The end of the ticket's void window in its issuing office's local time; null when it
		/// cannot be worked out.
		/// </summary>
		public async Task<DateTime?> GetVoidWindowEndAsync(DataContext context, GdsEnum gds, CancellationToken ct)
		{
			var conditions = await GetVoidConditionsAsync(context, gds, PCC, ct).ConfigureAwait(false);
			return conditions.VoidWindowEndLocal;
		}

		private async Task<VoidConditions> GetVoidConditionsAsync(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
		{
			var office = string.IsNullOrWhiteSpace(pcc) ? null : await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, ct: ct).ConfigureAwait(false);
			var ticket = await GetTicketAsync(context, false, ct).ConfigureAwait(false);
			var firstCoupon = ticket?.Coupons?.FirstOrDefault();
			DateTime? departureUtc = firstCoupon == null ? null : await firstCoupon.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
			var issuedLocal = ticket == null ? Issued : await ticket.GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false) ?? Issued;
			return await GdsTicket.GetVoidConditionsAsync(TicketNo, null, departureUtc, CarrierCode, issuedLocal, office, context, null, ct, null).ConfigureAwait(false);
		}

		public override string ToString()
		{
			return $"({CarrierCode ?? "--"}) {TicketNo}{(string.IsNullOrWhiteSpace(Conjunction) ? "" : "-" + Conjunction)} pax {PaxIndex}";
		}
	}
}
