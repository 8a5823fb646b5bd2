/*
 * Builds the EMD coupons table for a text template. It picks which EMDs to show, merges EMDs whose
 * coupons look the same into one group, and outputs rows in this order: a header row, then for
 * each group an optional bold row of EMD numbers, then one row per coupon. Column definitions live
 * in _columns, keyed by column number. The numeric template parameters choose and order those
 * keys, and header and body cells use the same keys so the rows line up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
	public class EmdCouponsListField : TableVariable
	{
		/// <summary>
		/// Produces the cells for one column of one coupon row; i is the running 1-based row index
		/// within the current group.
		/// </summary>
		internal delegate List<TableVariable.TableCell> GetCouponValueDelegate(DataContext context, GdsEmd emd, GdsOptionalServiceCoupon coupon, int i);

		/// <summary>
		/// Each entry maps a column key to a tuple of header text, cell producer and width string.
		/// A null width means no width is given.
		/// </summary>
		private readonly Dictionary<string, Tuple<string, GetCouponValueDelegate, string>> _columns = new Dictionary<string, Tuple<string, GetCouponValueDelegate, string>>
        {
            { "0", new Tuple<string, GetCouponValueDelegate, string>("#", (context, emd, coupon, i) => { return new List<TableVariable.TableCell> { new TableVariable.TableCell($"<small>{i}</small>", TableCell.Algin.Left, "4%") }; },"4%") }, 
            { "1", new Tuple<string, GetCouponValueDelegate, string>("Carrier", (context, emd, coupon, i) => { return new List<TableVariable.TableCell> { new TableVariable.TableCell(coupon.CarrierCode) }; },null) },
            { "2", new Tuple<string, GetCouponValueDelegate, string>(EVDEFEN.I18n.PublicStrings.BookSegmentsListColumnHeader_FromColumn, (context, emd, coupon, i) =>
            {
                var place = coupon.GetDeparturePlace(context);
                if (place is not null)
                {
                    // A place of type 'C', or one with no known city, shows its own name;
                    // otherwise the city's name is shown instead.
                    if (place.PlaceType == 'C' || place.GetCity(context) == null)
                        return new List<TableVariable.TableCell> { new TableVariable.TableCell(place.GetTranslatedName(context, false)) };
                    else
                        return new List<TableVariable.TableCell> { new TableVariable.TableCell(place.GetCity(context).GetTranslatedName(context, false)) };
                }
                // No departure place gives an empty cell so the row keeps its column count.
                return new List<TableVariable.TableCell> { new TableVariable.TableCell("") };
            },"13%") },
            { "3", new Tuple<string, GetCouponValueDelegate, string>("To", (context, emd, coupon, i) =>
            {
                var place = coupon.GetArrivalPlace(context);
                if (place is not null)
                {
                    if (place.PlaceType == 'C' || place.GetCity(context) == null)
                        return new List<TableVariable.TableCell> { new TableVariable.TableCell(place.GetTranslatedName(context, false)) };
                    else
                        return new List<TableVariable.TableCell> { new TableVariable.TableCell(place.GetCity(context).GetTranslatedName(context, false)) };
                }
                return new List<TableVariable.TableCell> { new TableVariable.TableCell("") };
            },"13%") }, 
            { "4", new Tuple<string, GetCouponValueDelegate, string>(BelbeRix.ResourceExtender.Localize("Service code"), (context, emd, coupon, i) => { return new List<TableVariable.TableCell> { new TableVariable.TableCell(string.IsNullOrWhiteSpace(emd.RficSubcode) ? emd.RficCode : $"{emd.RficCode}-{emd.RficSubcode}") }; }, null) },
            { "5", new Tuple<string, GetCouponValueDelegate, string>(BelbeRix.ResourceExtender.Localize("Service name"), (context, emd, coupon, i) => { return new List<TableVariable.TableCell> { new TableVariable.TableCell(coupon?.Description ?? emd.CommercialName) }; }, null) },
            { "6", new Tuple<string, GetCouponValueDelegate, string>(BelbeRix.ResourceExtender.Localize("Coupon status"), (context, emd, coupon, i) => { return new List<TableVariable.TableCell> { new TableVariable.TableCell(coupon.Status) }; }, null) }
        };

		public EmdCouponsListField()
			: base(new string[] { "PNR", "PNR from ticket", "PNR (EMD processing)", "PNR (ticket processing)" }, "EmdCouponsTable", "Table of EMD coupons\nOnly EMDs containing at least one Open coupon will be displayed by this variable. \nUse modifier (all) to display all EMDs from the PNR.\nExample: [EmdCouponsTable(all)]\n\nPossible to combine with order parameters - [EmdCouponsTable(all,1,2,3,4)] or [EmdCouponsTable(1,2,3,4,all)]\nDefault columns order - '0;1;2;3;4;5;6;7;8;9;10;11' \n0=#; 1=Carrier; 2=Departure; 3=Arrival; 4=Service code; 5=Service name; 6=Coupon status", true, true, "3.81") { }

		public override bool InplaceEditable => true;

		public override bool IsPossibleSendAsObject => false;

		protected override async Task<List<Dictionary<string, (bool, List<TableCell>)>>> OnGetTableAsync(DataContext context, object[] data, CancellationToken ct)
		{
			// Non-integer parameters such as "all" are dropped here. Integer keys absent from
			// _columns are skipped later, so (all,3,1) gives the columns To then Carrier.
			var parameters = Parameters.Where((x) => int.TryParse(x, out _)).ToArray();
			// With no numeric parameters, all seven columns appear in key order.
			if (!parameters.Any()) parameters = new[] { "0", "1", "2", "3", "4", "5", "6" };
			GdsEmd emd = null;
			GdsEmd[] emds = null;
			// When data[1] is an EMD, only that EMD is shown and the status filter below is not
			// applied.
			if (data?.Length > 1 && data[1] is GdsEmd)
			{
				emd = data[1] as GdsEmd;
				emds = new[] { emd };
			}
			else
			{
				var booking = FindObject(typeof(GdsBooking), data) as GdsBooking;
				if (booking != null)
				{
					bool allEmds = Parameters.Any((x) => x.Equals("all", StringComparison.OrdinalIgnoreCase));
					// Without "all", an EMD is kept if any coupon is Open, AirportControl or
					// CheckedIn; once kept, every coupon of that EMD is listed.
					emds = (await booking.GetEmdsAsync(context, ct, false).ConfigureAwait(false)).Where(x => x.Coupons.Any(y => allEmds || y.CouponStatus == EmdStatusEnum.Open || y.CouponStatus == EmdStatusEnum.AirportControl || y.CouponStatus == EmdStatusEnum.CheckedIn)).ToArray();
				}
			}
			// Returns null rather than a table with only a header when no EMD qualifies.
			if (emds == null || emds.Length == 0) return null;
			var ret = new List<Dictionary<string, (bool, List<TableCell>)>>();

			var header = new Dictionary<string, (bool, List<TableCell>)>();
			var colOrder = parameters;
			foreach (var par in colOrder)
			{
				if (!_columns.TryGetValue(par, out var column)) continue;
				header[par] = (true, new List<TableCell>() { new TableCell(column.Item1, TableCell.Algin.Left, column.Item3) });
			}
			ret.Add(header);

			// EMDs are sorted by number, then grouped by a signature built from each coupon's
			// carrier, places, departure code and status. Only the first EMD of a group is
			// rendered, under all the group's display numbers. Groups with longer number lists
			// come first.
			var couponsGroups = emds.
				Where(x => x != null).
				OrderBy(x => x.EmdNumber).
				GroupBy(x => String.Join(", ", x.Coupons.Select(c => $"{c.CarrierCode}{c.GetDeparturePlace(context)?.IataCode}{c.GetArrivalPlace(context)?.IataCode}{c.DepartureCode}{c.Status}"))).
				Select(x => new { EmdNums = String.Join(", ", x.Select(y => y.DisplayEmdNumber)), Emd = x.First() }).
				OrderByDescending(x => x.EmdNums.Length).
				ToList();

			int groupsCount = couponsGroups.Count();
			foreach (var couponsGroup in couponsGroups)
			{
				// The group heading appears only when there are several groups. It spans
				// colOrder.Count() columns, which also counts keys skipped as unknown.
				if (groupsCount > 1)
				{
					var row = new Dictionary<string, (bool, List<TableCell>)> {
								{ "0", (false, new List<TableCell> { new TableCell($"<b>{couponsGroup.EmdNums}</b>", 1, colOrder.Count(), TableCell.Algin.Center, false) }) }
							};
					ret.Add(row);
				}

				// i restarts at 1 for each group and also counts surface rows, so coupons A,
				// ARUNK, B are numbered 1, 2, 3.
				int i = 1;
				foreach (var coupon in couponsGroup.Emd.Coupons)
				{
					// An ARUNK coupon becomes one localized surface-segment row: an index cell
					// plus a cell spanning the whole width, instead of the per-column cells.
					if (coupon.DepartureCode == "ARUNK")
					{
						var arunkrow = new Dictionary<string, (bool, List<TableCell>)> {
									{ "#", (false, new List<TableCell> { new TableCell($"<small><i>{i}</i></small>", TableCell.Algin.Left, _columns["0"].Item3) }) },
									{ "0", ( false, new List<TableCell> { new TableCell(EVDEFEN.I18n.GlobalStrings.BookCouponList_Surface, 1, colOrder.Count(), TableCell.Algin.Left, false) } ) }
								};
						ret.Add(arunkrow);
						i++;
					}
					if (coupon.DepartureCode != "ARUNK")
					{
						var rowCoupon = new Dictionary<string, (bool, List<TableCell>)>();
						// Cells are produced in parameter order, so the row's keys match the
						// header's keys.
						foreach (var par in colOrder)
							if (_columns.ContainsKey(par)) rowCoupon.Add(par, (false, _columns[par].Item2(context, couponsGroup.Emd, coupon, i)));
						ret.Add(rowCoupon);
						i++;
					}
				}
			}
			return ret;
		}
	}
}
