/*
 * Builds one text line per active EMD coupon that matches one of the given segments, in the form
 * EMD number, service description and passenger name. OnGetValueForSegmentsAsync orders the
 * segments by UTC departure, loads the booking's EMDs and keeps only actual ones that have
 * coupons. It pairs each such EMD with those of its coupons that equal one of the segments, and
 * passes each pair to GetResultAsync. The lines are joined with "<br />" for HTML output and with
 * newlines otherwise. No segments gives null, while no matching EMDs gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public class SegmentEmdServiceField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentEmdServiceField()
			: base("SegmentEmds", "Emds")
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
		{
			get { return new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail }; }
		}

		public override VariableScope Scope
		{
			get { return VariableScope.BKGSegment; }
		}

		public override string Example
		{
			get { return "1274569801 - Seat A1 - John Johnson"; }
		}

		public override async Task<object> OnGetValueForSegmentsAsync(DataContext context,
			GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var flightSegs = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
			// Null or empty segments give null rather than "", unlike the no-EMD cases below.
			if (flightSegs?.Any() != true)
				return null;
			var emds = await book.GetEmdsAsync(context, ct).ConfigureAwait(false);
			if (emds?.Any() != true)
				return "";
			if (emds.Any(x => x.IsActual && x.Coupons?.Any() == true))
			{
				// Flattens to (emd, cpn) pairs and keeps a pair only if its coupon Equals some
				// segment, so the output follows EMD order, then coupon order.
				var emdData = emds?.Where(emd => emd.IsActual && emd.Coupons?.Any() == true)
					.SelectMany(emd => emd.Coupons.Select(cpn => (emd, cpn)))
					.Where(emdC => flightSegs.Any(emdC.cpn.Equals)).ToArray();
				var outData = new List<string>();
				foreach (var val in emdData)
				{
					// Awaited one at a time, so lines keep the emdData order.
					outData.Add(await GetResultAsync(context, book, val.emd, val.cpn, ct).ConfigureAwait(false));
				}

				// If no coupon matched any segment, outData is empty and the join yields "".
				return string.Join(outType == OutputTypeEnum.Html ? "<br />" : "\n", outData);
			}

			return "";
		}

		private async Task<string> GetResultAsync(DataContext context, GdsBooking book, GdsEmd emd, GdsOptionalServiceCoupon cpn, CancellationToken ct)
		{
			// Matches of ClearNameRegex become spaces, runs of spaces are normalized, and the
			// result is trimmed, lowercased and capitalized; a blank name becomes null.
			var firstname = string.IsNullOrWhiteSpace(emd.PaxFirstname) ? null :
				RegexHelper.ClearNameRegex.Replace(emd.PaxFirstname, " ").NormalizeSpaces().Trim().ToLowerInvariant()
					.CapitalizeString();
			var surname = string.IsNullOrWhiteSpace(emd.PaxSurname) ? null :
				RegexHelper.ClearNameRegex.Replace(emd.PaxSurname, " ").NormalizeSpaces().Trim().ToLowerInvariant()
					.CapitalizeString();
			// The passenger list is read only when both cleaned names are blank and the EMD has a
			// PaxIndex.
			if (string.IsNullOrWhiteSpace(firstname) && string.IsNullOrWhiteSpace(surname)
			                                         && !string.IsNullOrWhiteSpace(emd.PaxIndex))
			{
				var paxes = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

				var pax = paxes.FirstOrDefault(x => x.PaxIndex == emd.PaxIndex);
				if (pax != null)
				{
					firstname = pax.GetFullName();
					// The full name is kept in firstname, and surname is cleared so no second part
					// is appended.
					surname = null;
				}
			}

			// The coupon's own description wins; the EMD's optional service type is used only when
			// it is null.
			var desc = cpn.Description ?? (await emd.GetOptionalServiceTypeAsync(context, ct).ConfigureAwait(false))
				.ToHumanString();
			// For example, "1274569801" + " - Seat A1" + " - John Johnson"; each suffix is added
			// only when its part is non-blank.
			var ret = emd.DisplayEmdNumber;
			if (!string.IsNullOrWhiteSpace(desc))
				ret += " - " + desc.Proper();
			if (!string.IsNullOrWhiteSpace(firstname) || !string.IsNullOrWhiteSpace(surname))
			{
				ret += " - ";
				if (!string.IsNullOrWhiteSpace(firstname))
					ret += firstname.Capitalize();
				if (!string.IsNullOrWhiteSpace(surname))
					ret += " " + surname.Capitalize();
			}

			return ret;
		}
	}
}
