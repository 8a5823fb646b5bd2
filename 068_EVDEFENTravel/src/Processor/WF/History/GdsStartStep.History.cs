/*
 * Defines history event types that a GDS start step writes and later shows as text. Each class
 * passes a fixed Id and severity class to its base constructor. A static RecordAsync packs a Data
 * payload (usually the step id plus event fields) and hands it to a base recording call. The
 * ShowTitle and ShowDetails overrides read that payload back with GetData<Data> and build text
 * from it. So the fields written at record time are the only input the display methods have, and
 * each display method handles a payload that comes back null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>История: Восстановление режима первого запуска.</summary>
	/// <exclude />
	public class HistoryItemStartStepRestoreFirstRunMode : HistoryItemStepBase
	{
		/// <summary>
		/// Id and ItemClass are used both by the constructor and by RecordAsync, so changing one of
		/// them in only one place would make the stored event and this type disagree.
		/// </summary>
		private const int Id = 3007;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		
		/// <summary>
		/// Holds only the inherited StepId; the display methods ignore it and return fixed text.
		/// </summary>
		public class Data : HistoryItemStepBase.DataBase
		{
		}

		public HistoryItemStartStepRestoreFirstRunMode() :
			base(Id, ItemClass) { }

		public static Task RecordAsync(DataContext context, GdsSession gdsSession,
			[NotNull] GdsStartStep step, CancellationToken ct)
		{
			var data = new Data { StepId = step.Id };
			// FastRecordAsync gives back a plain Task, while the RecordAsync calls in other
			// classes here return the created HistoryEvent.
			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Restore \"first run\" mode";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			return "Reason: no data on the original cost of booking.\nThe previous launch was unsuccessful.";
		}
	}

	/// <summary>История: Обнаружено изменение маршрута.</summary>
	/// <exclude />
	public class HistoryItemStartStepRouteChange : HistoryItemStepBase
	{
		private const int Id = 3033;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		
		public class Data : HistoryItemStepBase.DataBase
		{
			/// <summary>
			/// Route strings are stored exactly as passed and printed as they are, each on its own
			/// line, by ShowDetails.
			/// </summary>
			public string Previous { get; set; }
			public string Current { get; set; }
		}

		public HistoryItemStartStepRouteChange() :
			base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
			[NotNull] GdsStartStep step, [NotNull] string previousRoute, [NotNull] string currentRoute, CancellationToken ct)
		{
			var data = new Data { StepId = step.Id, Previous = previousRoute, Current = currentRoute };
			// Uses RecordAsync rather than FastRecordAsync so the caller receives the created
			// HistoryEvent.
			return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Change of routing has been detected.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// GetData can yield null, and then no details are shown instead of a text with empty
			// routes.
			if (data is null)
				return null;

			return $"Previous route\n{data.Previous}\nhas been changed to \n{data.Current}.";
		}
	}

	/// <summary>История: Обнаружено изменение маршрута. Фатально.</summary>
	/// <exclude />
	public class HistoryItemStartStepRouteChangeFatal : HistoryItemStepBase
	{
		private const int Id = 3106;
		/// <summary>
		/// Error severity. The payload and title match the non-fatal route-change item; only Id,
		/// class and the last sentence of the details differ.
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public class Data : HistoryItemStepBase.DataBase
		{
			public string Previous { get; set; }
			public string Current { get; set; }
		}

		public HistoryItemStartStepRouteChangeFatal() :
			base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
			GdsStartStep step, [NotNull] string previousRoute, [NotNull] string currentRoute, CancellationToken ct)
		{
			var data = new Data { StepId = step.Id, Previous = previousRoute, Current = currentRoute };
			return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Change of routing has been detected.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data is null)
				return null;

			// Same text as the non-fatal variant plus a sentence saying processing stops.
			return $"Previous route\n{data.Previous}\nhas been changed to \n{data.Current}.\nProcessing stops according to the settings.";
		}
	}

	/// <summary>История: Проверка возможности использования бренда.</summary>
	/// <exclude />
	public class HistoryItemStartStepSearchBrand : HistoryItemStepBase
	{
		private const int Id = 3032;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public class Data : HistoryItemStepBase.DataBase
		{
			/// <summary>
			/// Stored as passed; ShowDetails reads Length and elements from it directly.
			/// </summary>
			public GdsFareComponent[] FareComponents { get; set; }
		}

		public HistoryItemStartStepSearchBrand() :
			base(Id, ItemClass) { }

		public static Task RecordAsync(DataContext context, GdsSession gdsSession,
			GdsStartStep step, GdsFareComponent[] fareComponents, CancellationToken ct)
		{
			var data = new Data { StepId = step.Id, FareComponents = fareComponents };
			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Checking the possible use of the brand.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data is null)
				return null;

			// Singular wording only when there is exactly one component. With two it reads "Lookup
			// for fare components:" and then each item on its own tab-indented line. A null
			// element prints as an empty entry because x?.ToString() yields null.
			return "Lookup for " + (data.FareComponents.Length == 1 ? "fare component" : "fare components")
			       + ":\n\t" + string.Join("\r\n\t", data.FareComponents.Select(x => x?.ToString()));
		}
	}

	/// <summary>История: Билеты бронирования.</summary>
	/// <exclude />
	public class HistoryItemStartStepShowTickets : HistoryItemStepBase
	{
		private const int Id = 3008;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public class Data : HistoryItemStepBase.DataBase
		{
			/// <summary>
			/// Tickets known from earlier processing and tickets present now; either array may be
			/// null or empty.
			/// </summary>
			public GdsBookingOptimizationData.KnownTicket[] Previous { get; set; }
			public GdsBookingOptimizationData.KnownTicket[] Current { get; set; }
		}

		public HistoryItemStartStepShowTickets() :
			base(Id, ItemClass) { }

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step,
			GdsBookingOptimizationData.KnownTicket[] previous, GdsBookingOptimizationData.KnownTicket[] current, CancellationToken ct)
		{
			var data = new Data { StepId = step.Id, Previous = previous, Current = current };
			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// A null array or null data makes the lifted comparison false, so the title claims
			// tickets only when at least one of the two arrays has elements.
			return data?.Previous?.Length > 0 || data?.Current?.Length > 0
				? "Reservation has tickets."
				: "Reservation has not tickets.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data is null)
				return null;

			var builder = new StringBuilder();
			// A section is written only for a non-empty array. If both are empty the result is an
			// empty string, not null.
			if (data.Previous?.Length > 0)
			{
				builder.AppendLine("From previous processing:");
				foreach (var ticket in data.Previous)
					builder.AppendLine($"\t{ticket.TicketNumber}:\t{ticket.Status}");
			}

			if (data.Current?.Length > 0)
			{
				builder.AppendLine("Current:");
				foreach (var ticket in data.Current)
					builder.AppendLine($"\t{ticket.TicketNumber}:\t{ticket.Status}");
			}

			return builder.ToString();
		}

		/// <summary>
		/// HTML counterpart of ShowDetails with the same two sections: a heading paragraph at level
		/// 0, then one Mono line at level 1 per ticket, each closed by LineEnd.
		/// </summary>
		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data is null)
				return null;

			var builder = new StringBuilder();
			if (data.Previous?.Length > 0)
			{
				builder.Paragraph("From previous processing:", 0, HistoryHtmlStyleEnum.Default);
				foreach (var ticket in data.Previous)
					builder.LineStart(1, HistoryHtmlStyleEnum.Mono, null).Append(ticket.TicketNumber).Append(": ").Append(ticket.Status).LineEnd();
			}

			if (data.Current?.Length > 0)
			{
				builder.Paragraph("Current:", 0, HistoryHtmlStyleEnum.Default);
				foreach (var ticket in data.Current)
					builder.LineStart(1, HistoryHtmlStyleEnum.Mono, null).Append(ticket.TicketNumber).Append(": ").Append(ticket.Status).LineEnd();
			}

			return builder.ToString();
		}
	}

	/// <summary>История: Отсутствует действующая ПК по актуальному маршруту.</summary>
	/// <exclude />
	public class HistoryItemStartStepNoPq : HistoryItemStepBase
	{
		private const int Id = 3045;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public class Data : HistoryItemStepBase.DataBase
		{
			/// <summary>
			/// The GDS kind is stored so GdsSession.PqName can label the entries when the event is
			/// shown later, with no session at hand.
			/// </summary>
			public GdsEnum Gds { get; set; }
			public GdsFixedPQ[] LastPqs { get; set; }
		}

		public HistoryItemStartStepNoPq() :
			base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
			GdsStartStep step, System.Collections.Generic.IEnumerable<GdsFixedPQ> lastPQs, CancellationToken ct = default)
		{
			// A null lastPQs leaves LastPqs null, while an empty sequence gives an empty array;
			// ShowDetails treats these two cases differently.
			var data = new Data { StepId = step.Id, Gds = gdsSession.GDSType, LastPqs = lastPQs?.ToArray() };
			return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// With no payload, Gds falls back to 0 before it is passed to PqName.
			return "Itn changed and No valid " + GdsSession.PqName(data?.Gds ?? 0);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return "Reservation has no valid " + GdsSession.PqName(data?.Gds ?? 0) + " based on actual itinerary.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Null data or a null LastPqs gives no details at all.
			if (data?.LastPqs is null)
				return null;

			// An empty array means no earlier entry existed, and the text reports that instead of
			// listing anything.
			if (data.LastPqs.Length == 0)
			{
				return $"No last {GdsSession.PqName(data.Gds)} in reservation.\n" +
				       $"Settings of the initial stage does not allow in this case to create a new {GdsSession.PqName(data.Gds)}.";
			}

			// Lists the earlier entries with date, passengers, segments, tattoo, PCC, creator,
			// command and status flags. The second Display argument is false.
			return $"Last {GdsSession.PqName(data.Gds)} in reservation:\n" +
			       $"{data.LastPqs.Display(GdsPQ.DisplayFlags.Date | GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments 
			                               | GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.PCC
			                               | GdsPQ.DisplayFlags.Creator | GdsPQ.DisplayFlags.Command | GdsPQ.DisplayFlags.Status,
				       false)}\n\n" +
			       $"Property of the initial stage does not allow in this case to create a new {GdsSession.PqName(data.Gds)}.";
		}
	}

	/// <summary>История: Стоимость бронирования не изменилась.</summary>
	/// <exclude />
	public class HistoryItemStartStepNoValueChange : HistoryItemBase
	{
		/// <summary>
		/// Derives from HistoryItemBase, not the step base: no step id is stored, and the
		/// constructor passes the default SpecialIndicatorEnum.
		/// </summary>
		private const int Id = 3096;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public class Data
		{
		}

		public HistoryItemStartStepNoValueChange() :
			base(Id, ItemClass, default(SpecialIndicatorEnum)) { }

		public static Task RecordAsync(DataContext context, IExternalSessionDescriptor gdsSession, CancellationToken ct)
		{
			// The Data instance is empty; the event carries nothing beyond its Id, class and
			// session.
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "The reservation value has not changed.";
		}
	}

	/// <summary>История: Создана новая ПК из-за изменения цены.</summary>
	/// <exclude />
	public class HistoryItemStartStepPriceChangePq : HistoryItemStepBase
	{
		private const int Id = 3022;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public class Data : HistoryItemStepBase.DataBase
		{
			public GdsEnum Gds { get; set; }

			/// <summary>
			/// RecordAsync fills only PqV, but ShowDetails still prints Pqs whenever a stored
			/// payload has it set.
			/// </summary>
			[Obsolete("Use PqV")]
			public GdsFixedPQ[] Pqs { get; set; }
			
			public PqVisualizer[] PqV { get; set; }
		}

		public HistoryItemStartStepPriceChangePq() :
			base(Id, ItemClass) { }

		public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, 
			GdsBooking book, GdsFixedPQ[] pqs, CancellationToken ct)
		{
			// Visualizers are built one after another in input order, so PqV[i] belongs to pqs[i].
			var pqv = new System.Collections.Generic.List<PqVisualizer>();
			foreach (var pq in pqs)
			{
				// The three trailing flags are passed as true, false, false for every entry.
				var x = await PqVisualizer.CreateAsync(context, book, pq, ct, true, false, false).ConfigureAwait(false);
				pqv.Add(x);
			}

			var data = new Data { StepId = step.Id, Gds = gdsSession.GDSType, PqV = pqv.ToArray() };
			// Recorded through the synchronous FastRecord only after all visualizers exist; the
			// returned Task completes once this call returns.
			FastRecord(context, Id, ItemClass, gdsSession, data);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return "New " + GdsSession.PqName(data?.Gds ?? 0) + " created due to price change.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data is null)
				return null;

			// The obsolete Pqs path takes precedence; PqV is used only when Pqs is null.
			if (data.Pqs is not null)
				#pragma warning disable CS0612 // Тип или член устарел
				return data.Pqs?.Display(GdsPQ.DisplayFlags.All, false);
				#pragma warning restore CS0612 // Тип или член устарел
			else
			{
				var builder = new StringBuilder();
				for (var idx = 0; idx < data.PqV.Length; ++idx)
				{
					// A 70-dash separator goes between entries and not before the first, so three
					// entries give two separators.
					if (idx > 0) builder.AppendLine().Append('-', 70).AppendLine();
					var pqv = data.PqV[idx];
					// Each visualizer appends into the shared builder, using the stored Gds and
					// all display flags.
					pqv.Print(data.Gds, GdsPQ.DisplayFlags.All, builder, 0, false);
				}

				return builder.ToString();
			}
		}
	}

	/// <summary>История: Создана новая ПК из-за смены офиса оценивания.</summary>
	/// <exclude />
	public class HistoryItemStartStepOfficeChangePq : HistoryItemStepBase
	{
		private const int Id = 3023;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
		
		public class Data : HistoryItemStepBase.DataBase
		{
			public GdsEnum Gds { get; set; }
			public GdsFixedPQ[] Pqs { get; set; }
			/// <summary>
			/// Pricing office code and country before the change; Pcc and Country hold the values
			/// after it.
			/// </summary>
			public string PrevPcc { get; set; }
			public string PrevCountry { get; set; }
			public string Pcc { get; set; }
			public string Country { get; set; }
		}

		public HistoryItemStartStepOfficeChangePq() :
			base(Id, ItemClass) { }

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, 
			GdsFixedPQ[] pqs, string prevPcc, string prevCountry, string pcc, string country, CancellationToken ct)
		{
			var data = new Data {StepId = step.Id, Gds = gdsSession.GDSType, Pqs = pqs, 
				PrevPcc = prevPcc, PrevCountry = prevCountry, Pcc = pcc, Country = country};
			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// With null data the PQ label uses Gds 0 and the office parts are empty, e.g. "from ()
			// to ()".
			return $"New {GdsSession.PqName(data?.Gds ?? 0)} created due to change of pricing office " +
			       $"from {data?.PrevPcc}({data?.PrevCountry}) to {data?.Pcc}({data?.Country}).";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Null when either the payload or Pqs is null; otherwise all display flags are used.
			return data?.Pqs?.Display(GdsPQ.DisplayFlags.All, false);
		}
	}

	/// <summary>История: Пропуск проверки пороговой суммы из-за изменения курсов валют.</summary>
	/// <exclude />
	public class HistoryItemStartStepSkipThresholdsCurrencyRate : HistoryItemStepBase
	{
		private const int Id = 3191;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public class Data : HistoryItemStepBase.DataBase
		{
			/// <summary>
			/// Label of the skipped threshold; the title starts with it.
			/// </summary>
			public string Name { get; set; }
		}
		
		public HistoryItemStartStepSkipThresholdsCurrencyRate() :
			base(Id, ItemClass) { }
	
		public static Task RecordAsync(DataContext context, GdsStartStep step, string skippedThreshold, CancellationToken ct)
		{
			var data = new Data { StepId = step.Id, Name = skippedThreshold };
			// A null session is passed, so this event is recorded without a session descriptor.
			return FastRecordAsync(context, Id, ItemClass, null, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return $"{data?.Name}. Threshold check skipped - currency rate changes detected.";
		}
	}

		/// <summary>История: Пропуск проверки пороговой суммы, так как маски созданы сегодня и действительны.</summary>
		/// <exclude />
		public class HistoryItemStartStepSkipThresholdsActualPq : HistoryItemStepBase
		{
			private const int Id = 3192;
			private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

			public class Data : HistoryItemStepBase.DataBase
			{
				public string Name { get; set; }
				public string PqName { get; set; }
			}
		
			public HistoryItemStartStepSkipThresholdsActualPq() :
				base(Id, ItemClass) { }
	
			public static Task RecordAsync(DataContext context, GdsStartStep step, string skippedThreshold, string pqName, CancellationToken ct)
			{
				// PqName is stored as given; ShowTitle uses its last letter to pick singular or
				// plural wording.
				var data = new Data { StepId = step.Id, Name = skippedThreshold, PqName = pqName };
				return FastRecordAsync(context, Id, ItemClass, null, data, ct);
			}

			public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
			{
				var data = GetData<Data>(historyEvent);

				// The comparison is true only for a non-null PqName that does not end in 's'. For
				// example, "mask" gives the singular sentence. A null PqName (or null data) makes
				// the lifted comparison false, so it gets the plural sentence with the default
				// "masks".
				if(data?.PqName?.EndsWith('s') == false)
					return $"{data?.Name}. Threshold check skipped - {data?.PqName ?? "mask"} was created today and valid.";
				else
					return $"{data?.Name}. Threshold check skipped - all {data?.PqName ?? "masks"} were created today and valid.";
			}
		}
}
