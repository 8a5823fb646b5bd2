/*
 * A workflow step that removes tags from reservations, bookings, tickets or EMDs. It can remove
 * every tag or only the tags listed by id, and a ticket or EMD filter can narrow which items are
 * affected. The `Tags` property picks the tag collection for the entity type. `BuildTitle` and
 * `OnCheckAsync` both read tag names and ids from that collection. `GetAction` passes the stored
 * settings unchanged to `ClearTagsAction`, which does the actual removal.
 */
using Newtonsoft.Json;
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
	public class ClearTagsStep : ActionStep
	{
		public override bool HasProperties => true;

		public ClearTagsStep() : base(Log.ForContext<ClearTagsStep>())
		{
		}

		[DataMember]
		[Similar]
		public bool RemoveAll { get; set; }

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
			// The ticket filter takes precedence. The EMD filter's conditions are used only when
			// `TicketFilter` is null or returns null, and the result is null when neither filter
			// supplies conditions.
			return TicketFilter?.GetPlainConditions() ?? EmdFilter?.GetPlainConditions();
		}

		/// <summary>
		/// Tickets and EMDs share the `TicketTags` collection. Any other entity type yields null,
		/// which `OnCheckAsync` reports as "No tags defined in system."
		/// </summary>
		private TagCollection Tags
		{
			get
			{
				return EntityType switch
				{
					EntityType.Pnr
						=> BrivoLio.Settings.DashboardSettings.Tags,
					EntityType.Booking
						=> BrivoLio.Settings.DashboardSettings.BookingTags,
					EntityType.GdsTkt
						=> BrivoLio.Settings.DashboardSettings.TicketTags,
					EntityType.GdsEmd
						=> BrivoLio.Settings.DashboardSettings.TicketTags,
					_
						=> null,
				};
			}
		}

		public override void BuildTitle(DataContext context, string schemeTypeName=null)
		{
			if (RemoveAll)
			{
				Title = $"Remove all tags from {EntityType.ToHumanString()}";
			}
			else
			{
				if (TagIds?.Length > 0)
				{
					string separator = ", ";
					// Only ids found in the settings collection appear in the title, and a missing
					// collection gives an empty list. Names fall back to "#id". For example,
					// TagIds {3, 7} with only tag 3 named "VIP" in settings gives "'VIP'".
					var tags = Tags?.Tags
						.Where(x => TagIds?.Contains(x.Id) == true)
						.Select(x => $"'{x.Name ?? $"#{x.Id}"}'")
						?? Array.Empty<string>();
					var userTags = string.Join(separator, tags);

					// The exact ticket and EMD scheme names are tested before the generic "Gds"
					// prefix, because those names also start with "Gds". The singular or plural
					// wording follows `TagIds.Length`, not the number of names that were resolved.
					if (EntityType == EntityType.Pnr)
					{
						if (schemeTypeName == "GdsTktSchemeType")
							Title = TagIds.Length == 1
								? $"Remove tag '{userTags}' from ticket instance"
								: $"Remove tags '{userTags}' from ticket instance";
						else if (schemeTypeName == "GdsEmdSchemeType")
							Title = TagIds.Length == 1
								? $"Remove tag '{userTags}' from EMD instance"
								: $"Remove tags '{userTags}' from EMD instance";
						else if (schemeTypeName?.StartsWith("Gds", StringComparison.Ordinal) == true)
							Title = TagIds.Length == 1
								? $"Remove tag '{userTags}' from reservation instance"
								: $"Remove tags '{userTags}' from reservation instance";
						else
							Title = TagIds.Length == 1
								? $"Remove tag '{userTags}' from processing instance"
								: $"Remove tags '{userTags}' from processing instance";
					}
					else if (EntityType == EntityType.Booking)
						Title = $"Remove tag{(TagIds.Length == 1 ? "" : "s")} '{userTags}' from booking";
					else if (EntityType == EntityType.GdsTkt)
						Title = $"Remove tag{(TagIds.Length == 1 ? "" : "s")} '{userTags}' from tickets";
					else if (EntityType == EntityType.GdsEmd)
						Title = $"Remove tag{(TagIds.Length == 1 ? "" : "s")} '{userTags}' from EMDs";
					else
						throw new NotImplementedException($"{EntityType} Entity tag type not implemented");
				}
				else
				{
					// When no ids are given, the title omits tag names. Unknown entity types get a
					// generic title here rather than the exception thrown in the branch above.
					if (EntityType == EntityType.Pnr)
					{
						if (schemeTypeName == "GdsTktSchemeType")
							Title = "Remove tags from ticket instance";
						else if (schemeTypeName == "GdsEmdSchemeType")
							Title = "Remove tags from EMD instance";
						else if (schemeTypeName?.StartsWith("Gds", StringComparison.Ordinal) == true)
							Title = "Remove tags from reservation instance";
						else
							Title = "Remove tags from processing instance";
					}
					else if (EntityType == EntityType.Booking)
					{
						Title = "Remove tags from booking";
					}
					else if (EntityType == EntityType.GdsTkt)
					{
						Title = "Remove tags from ticket's";
					}
					else if (EntityType == EntityType.GdsEmd)
					{
						Title = "Remove tags from EMD's";
					}
					else
						Title = "Remove tags";
				}
			}
		}

		/// <summary>
		/// The base check runs first. Errors from each filter that is set are nested as inner
		/// errors so they appear under this step.
		/// </summary>
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct)
				.ConfigureAwait(false);

			if (TicketFilter != null)
			{
				await TicketFilter.CheckAsync(context, checkData, ct)
					.ConfigureAwait(false);
				if (!TicketFilter.Error.IsClear)
					Error.AddInnerError(TicketFilter.Error);
			}

			if (EmdFilter != null)
			{
				await EmdFilter.CheckAsync(context, checkData, ct)
					.ConfigureAwait(false);
				if (!EmdFilter.Error.IsClear)
					Error.AddInnerError(EmdFilter.Error);
			}

			// A missing or empty tag collection ends the check. Because of this, the id test below
			// never runs against nothing.
			if (Tags?.Tags == null || Tags.Tags.Count == 0)
			{
				Error.AddError($"No tags defined in system.");
				return;
			}
			// Removing all tags needs no ids, so id validation is skipped.
			if (RemoveAll) return;

			if (TagIds == null || TagIds.Length == 0)
			{
				Error.AddError("Tags must be specified for deletion.");
				return;
			}
			// Ids not present in the current settings are reported as removed tags. For example,
			// TagIds {3, 9} with settings holding only 3 gives "Removed tag ('#9') specified."
			var deleted = TagIds.Where(x => Tags.Tags.All(y => y.Id != x)).ToArray();
			if (deleted.Length == 0) return;

			Error.AddError(deleted.Length == 1
				? $"Removed tag ('#{deleted[0]}') specified."
				: $"Removed tags ({string.Join(", ", deleted.Select(x => $"'#{x}'"))}) specified.");
		}

		protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
		{
			return new ClearTagsAction(EntityType, TagIds, TicketFilter, EmdFilter, RemoveAll);
		}
	}
}
