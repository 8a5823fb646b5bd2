/*
 * Configures a workflow step that adds tags to the scheme instance, its booking, or its tickets or
 * EMDs, optionally narrowed by a ticket or EMD filter, and hands the work to SetTagsAction. The
 * entity type picks both the tag catalogue, used to name and validate the ids, and the wording of
 * the title. OnCheckAsync validates the filters first, then the catalogue, then the chosen ids
 * against it.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Tags;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Adds tags to the instance, booking, tickets or EMDs; the counterpart of <see cref="ClearTagsStep"/>.
	/// </summary>
	public class SetTagsStep : ActionStep
	{
		public override bool HasProperties => true;

		public SetTagsStep() : base(Log.ForContext<SetTagsStep>())
		{
		}

		[DataMember]
		[Similar]
		public int[] TagIds { get; set; }

		[DataMember]
		[Similar]
		public EntityType EntityType { get; set; }

		[DataMember]
		[Similar]
		public TicketFilter TicketFilter { get; set; }

		[DataMember]
		[Similar]
		public EmdFilter EmdFilter { get; set; }

		public override IEnumerable<ICondition> GetConditions()
		{
			// The ticket filter's conditions win when both filters are set; with neither set the
			// result is null.
			return TicketFilter?.GetPlainConditions() ?? EmdFilter?.GetPlainConditions();
		}

		/// <summary>
		/// Tag catalogue for the chosen entity type; tickets and EMDs share the ticket tag list.
		/// </summary>
		private TagCollection Tags =>
			EntityType switch
			{
				EntityType.Scheme => BrivoLio.Settings.DashboardSettings.Tags,
				EntityType.Booking => BrivoLio.Settings.DashboardSettings.BookingTags,
				EntityType.Ticket => BrivoLio.Settings.DashboardSettings.TicketTags,
				EntityType.Emd => BrivoLio.Settings.DashboardSettings.TicketTags,
				_ => null,
			};

		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			// Tag ids missing from the catalogue are shown as '#id'.
			var names = string.Join(", ", (TagIds ?? Array.Empty<int>())
				.Select(id => $"'{Tags?.Tags.FirstOrDefault(x => x.Id == id)?.Name ?? $"#{id}"}'"));
			// For TagIds [1, 9], with only 1 in the catalogue under the name A, the title reads
			// "Set tags 'A', '#9' to booking". One id takes the singular word, and no ids give
			// just "Set tags to booking".
			var tagWord = TagIds?.Length == 1 ? "tag" : "tags";
			// Without one of the three entity types, the wording comes from the scheme type name;
			// any other name starting with Gds counts as a reservation instance.
			var what = EntityType switch
			{
				EntityType.Booking => "booking",
				EntityType.Ticket => "tickets",
				EntityType.Emd => "EMDs",
				_ => schemeTypeName == "GdsTktSchemeType" ? "ticket instance"
					: schemeTypeName == "GdsEmdSchemeType" ? "EMD instance"
					: schemeTypeName?.StartsWith("Gds", StringComparison.Ordinal) == true ? "reservation instance"
					: "processing instance",
			};
			Title = TagIds?.Length > 0 ? $"Set {tagWord} {names} to {what}" : $"Set tags to {what}";
		}

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			if (TicketFilter != null)
			{
				await TicketFilter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
				// Filter errors are added as inner errors and checking goes on, so one check can
				// report filter errors together with tag errors.
				if (!TicketFilter.Error.IsClear)
					Error.AddInnerError(TicketFilter.Error);
			}

			if (EmdFilter != null)
			{
				await EmdFilter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
				if (!EmdFilter.Error.IsClear)
					Error.AddInnerError(EmdFilter.Error);
			}

			// An entity type outside the four catalogue cases yields no catalogue and also stops
			// here. Each early return leaves the deleted-id test below with both a catalogue and
			// ids.
			if (Tags?.Tags == null || Tags.Tags.Count == 0)
			{
				Error.AddError("No tags defined in system.");
				return;
			}

			if (TagIds == null || TagIds.Length == 0)
			{
				Error.AddError("No tag to set specified.");
				return;
			}

			// For ids [1, 5, 7] against a catalogue holding 1 and 7, the error is "Deleted tag
			// ('#5') specified."; two or more missing ids are listed together.
			var deleted = TagIds.Where(x => Tags.Tags.All(y => y.Id != x)).ToArray();
			if (deleted.Length == 0) return;

			Error.AddError(deleted.Length == 1
				? $"Deleted tag ('#{deleted[0]}') specified."
				: $"Deleted tags ({string.Join(", ", deleted.Select(x => $"'#{x}'"))}) specified.");
		}

		protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
		{
			return new SetTagsAction(EntityType, TagIds, TicketFilter, EmdFilter);
		}
	}
}
