using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Extensions;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric.Extensions;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// A condition that checks required data.
    /// </summary>
    [ConditionGroup(Group = "PnrProperties", Order = 3)]
    public class SfAndApisCheck : GdsBookingCondition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SfAndApisCheck"/> class.
        /// </summary>
        public SfAndApisCheck() : base("PnrProperties", true)
        {
			// By default the requirements come from the issuing carriers and arrival countries,
			// and CheckLevel is ignored.
			UseCarriersAndCountries = true;
			CheckLevel = GdsPersonInfoCompletenessEnum.Nothing;
        }

		/// <summary>
		/// Set to true, to use carriers required data. Default is true.
		/// </summary>
		/// <remarks>
		/// See <see cref="Carrier.RequirePersonInfoCompleteness"/>.
		/// See <see cref="Country.RequirePersonInfoCompleteness"/>.
		/// </remarks>

		[Similar]
		public bool UseCarriersAndCountries { get; set; }

	

		/// <summary>
		/// Set the desired level of person info completeness.
		/// </summary>
		/// <remarks>
		/// <para>
		/// See <see cref="GdsPersonInfoCompletenessEnum"/> for details.
		/// </para>
		/// <para>
		/// This option will not take effect if <see cref="UseCarriersAndCountries"/> is set to true.
		/// </para>
		/// </remarks>
		[Similar]
		public GdsPersonInfoCompletenessEnum CheckLevel { get; set; }

		/// <summary>
		/// This condition has settings.
		/// </summary>
		public override bool HasProperties => true;

		/// <summary>
		/// Gets human readable description of the Condition.
		/// </summary>
		[Editable(false)]
		public override string DisplayName
		{
			get
			{
				if (!UseCarriersAndCountries)
				{
					if (CheckLevel == GdsPersonInfoCompletenessEnum.SecureFlight)
						return "SFPD is missing";
					if (CheckLevel == GdsPersonInfoCompletenessEnum.APIS)
						return "APIS is missing";
				}
				return "SFPD/APIS is missing";
			}
		}

		/// <summary>
		/// Gets a description of the Condition.
		/// </summary>
		public override string Description => "Allows to check if the SSR DOCS in the required format is not entered for at least one passenger.";

		/// <summary>
		/// The callback for Condition check.
		/// </summary>
		/// <returns></returns>
		protected override Task OnCheckAsync(DataContext context, Processor.WF.CheckData checkData, CancellationToken ct)
		{
			//Error if carrier requirement is not checked and level of check is not selected
			if (!UseCarriersAndCountries && CheckLevel == GdsPersonInfoCompletenessEnum.Nothing)
			{
				// Without carrier requirements and with no level, nothing would ever be required,
				// so the condition could never be true.
				Error.AddError("Need to set required level of information.");
			}

			//Perform all other check
			return base.OnCheckAsync(context, checkData, ct);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
			// When carriers and countries are used, the requirement starts empty and is built only
			// from their flags.
			var required = !UseCarriersAndCountries ? CheckLevel : default;

			if (UseCarriersAndCountries)
			{
				var carriers = (await book.GetIssuingCarriersAsync(context, ct).ConfigureAwait(false))
					.Where(carrier => carrier.RequirePersonInfoCompleteness != default).ToArray();
				if (carriers.Length > 0)
				{
					foreach (var carrier in carriers)
					{
						// The flags are combined with OR, so a passenger must satisfy the union of
						// all carrier requirements.
						required |= carrier.RequirePersonInfoCompleteness;
					}
					HistoryItemSfAndApisCheckCarrierRequire.Record(context, this, carriers);
				}

				// Only segments that cross an international border count, and the arrival country
				// is the one whose requirement applies.
				var countries = book.GetRealFlightSegments(context)
					.Where(seg => seg.GetDeparturePlace(context).CountryCode != seg.GetArrivalPlace(context).CountryCode)
					.Select(seg => seg.GetArrivalPlace(context).GetCountry(context))
					.Where(cntry => cntry.RequirePersonInfoCompleteness() != default).ToArray();
				if (countries.Length > 0)
				{
					foreach (var country in countries)
					{
						required |= country.RequirePersonInfoCompleteness();
					}
					HistoryItemSfAndApisCheckCountryRequire.Record(context, this, countries);
				}
			}

			// If nothing is required, the condition is false; missing data is never reported in
			// that case.
			if (required != default)
			{
				// The logic to check the tickets are removed from the AssignRulesApisCheckCondition because the issued ticket is not a reason to send APIS even for a Gulf Air as IATAL required.
				var missed = book.GetPassengers(context).Where(pax => pax.IsPerson &&
					(pax.PersonInfo!.Completeness & required) != required).ToArray();
				if (missed.Length > 0)
				{
					HistoryItemSfAndApisCheckMissedInfo.Record(context, this, required, missed);
					// A true result means data is missing, which inverts the usual sense of
					// passing.
					return True;
				}
			}
			return False;
        }
    }
}
