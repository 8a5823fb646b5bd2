/*
 * A booking condition that passes when at least one booked passenger's printed name is longer or
 * shorter than a set number of characters. Spaces are optionally stripped before the name is
 * measured. OnCheckAsync rejects a missing or non-positive length, and the constructor starts the
 * length at 30 with spaces counted.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "PnrElements", Order = 4)]
	public class PassengerNameCondition : GdsBookingCondition
	{
		public PassengerNameCondition() : base("PNR_Elements")
		{
			CompareValue = 30;
			ExcludeSpacebars = false;
		}

		[Display(Name = nameof(GlobalStrings.PassengerName_CompareValue_Name), ResourceType = typeof(GlobalStrings))]
		[DataType(DataType.Text)]
		[Similar]
		[UIHint("Int32")]
		public int? CompareValue { get; set; }
		
		[Display(Name = nameof(GlobalStrings.PassengerNameCondition_CompareType_Name), ResourceType = typeof(GlobalStrings))]
		[EnumDataType(typeof(NameLengthCompareTypeEnum))]
		[UIHint("NameLengthCompareTypeEnum")]
		[Similar]
		public NameLengthCompareTypeEnum NameCompareType { get; set; }

		[Similar]
		public bool ExcludeSpacebars { get; set; }

		public override bool HasProperties { get { return true; } }
		/// <summary>
		/// The base checks run first; a missing length adds its own error and returns early, so the
		/// positive-value message is added only when a value is present.
		/// </summary>
		protected override async Task OnCheckAsync(BrivoLio.DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			if (!CompareValue.HasValue)
			{
				Error.AddError("Length have to be set");
				return;
			}

			if (CompareValue.Value <= 0)
				Error.AddError("Length have to be positive");
		}

		/// <summary>
		/// With CompareValue 1, Longer and ExcludeSpacebars on, this gives "Passenger name longer
		/// than 1 character (excluding spaces)"; with no value it is just "Passenger name".
		/// </summary>
		public override string DisplayName
		{
			get {
				if (CompareValue.HasValue)
				{
					switch (NameCompareType)
					{
						case NameLengthCompareTypeEnum.Longer:
							if (CompareValue.HasValue)
								return "Passenger name longer than {0} {1} ({2})".FormatWith(
									CompareValue,
									CompareValue == 1 ? "character" : "characters",
									ExcludeSpacebars ? "excluding spaces" : "including spaces"
								);
							break;

						case NameLengthCompareTypeEnum.Shorter:
							if (CompareValue.HasValue)
								return "Passenger name shorter than {0} {1} ({2})".FormatWith(
									CompareValue,
									CompareValue == 1 ? "character" : "characters",
									ExcludeSpacebars ? "excluding spaces" : "including spaces"
								);
							break;
					}
				}
				return "Passenger name";
			}
		}

		public override string NameOfBlock { get { return "Passenger name length"; } }

		public override string Description { get { return "Allows to check the length of the full name of one of the booked passengers."; } }

		/// <summary>
		/// Only Longer uses "&gt;", and every other compare type uses "&lt;". Example: "JOHN SMITH"
		/// is 10 characters with its space and 9 without; with length 9 and Longer it passes when
		/// spaces count (10 &gt; 9) and fails when they are stripped (9 &gt; 9 is false).
		/// </summary>
		protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, BrivoLio.DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			return Task.FromResult(
				TrueFalse(NameCompareType == NameLengthCompareTypeEnum.Longer
					? book.GetPassengers(context).Any(x=>(ExcludeSpacebars?x.PrintName.Replace(" ",""):x.PrintName).Length>CompareValue)
					: book.GetPassengers(context).Any(x => (ExcludeSpacebars ? x.PrintName.Replace(" ", "") : x.PrintName).Length < CompareValue))
			);
		}
	}

}
