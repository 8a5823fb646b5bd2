/*
 * Builds a table of flight coupons for a template variable, with one block for each distinct
 * coupon set among the tickets. OnGetTableAsync first picks the tickets: either a single ticket
 * passed in data, or the booking's tickets filtered by coupon status. It turns the numeric
 * parameters into a column order and looks each key up in _columns. The result is a list of row
 * dictionaries: a header row, then for each group of tickets with identical coupons a bold
 * ticket-number row followed by one row per coupon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
	public class BookCouponsListWithCodesField : TableVariable
	{
		#region Constructors

		/// <summary>
		/// Produces the cells of one column for one coupon; i is the running row number within the
		/// current ticket group, and only column 0 shows it.
		/// </summary>
		internal delegate List<TableCell> GetCouponValueDelegate(DataContext context, GdsTicketCoupon coupon, int i);

		/// <summary>
		/// Maps each column key to its header text, its cell producer and an optional width; keys
		/// missing here are skipped for both header and rows, so an unknown numeric parameter
		/// yields no cell.
		/// </summary>
		private readonly Dictionary<string, Tuple<string, GetCouponValueDelegate, string>> _columns = new Dictionary<string, Tuple<string, GetCouponValueDelegate, string>>
		{
			{"0", new Tuple<string, GetCouponValueDelegate, string>(PublicStrings.BookSegmentsListColumnHeader_SegmentNumberColumn, (context, coupon, i) => new List<TableCell> { new TableCell($"<small>{i}</small>", TableCell.Algin.Left, "4%") }, "4%")},
			{"1", new Tuple<string, GetCouponValueDelegate, string>(PublicStrings.BookSegmentsListColumnHeader_DateColumn, (context, coupon, i) => new List<TableCell> { new TableCell((coupon.DepartureDateTime != null ? coupon.DepartureDateTime.Value.ToCCShortDateString() : ""), TableCell.Algin.Left, true) }, null)},
			{"2", new Tuple<string, GetCouponValueDelegate, string>(PublicStrings.BookSegmentsListColumnHeader_FlightColumn, (context, coupon, i) => new List<TableCell> { new TableCell($"{coupon.CarrierCode}&nbsp;{coupon.FlightNo.TrimStart('0')}", TableCell.Algin.Left) }, null)},
			{"3", new Tuple<string, GetCouponValueDelegate, string>("Class".Localize(), (context, coupon, i) => new List<TableCell> { new TableCell(coupon.BookingClass, TableCell.Algin.Left) }, null)},
			{
				"4", new Tuple<string, GetCouponValueDelegate, string>(PublicStrings.BookSegmentsListColumnHeader_FromColumn, (context, coupon, i) =>
				{
					var place = coupon.GetDeparturePlace(context);
					// An unresolved place gives an empty cell rather than no cell, so the row
					// keeps every requested column.
					return place != null ? new List<TableCell> { new TableCell(place.IataCode, TableCell.Algin.Left) } : new List<TableCell> { new TableCell("") };
				}, "11%")
			},
			{
				"5", new Tuple<string, GetCouponValueDelegate, string>(PublicStrings.BookSegmentsListColumnHeader_ToColumn, (context, coupon, i) =>
				{
					var place = coupon.GetArrivalPlace(context);
					return place != null ? new List<TableCell> { new TableCell(place.IataCode, TableCell.Algin.Left) } : new List<TableCell> { new TableCell("") };
				}, "11%")
			},
			{"6", new Tuple<string, GetCouponValueDelegate, string>(PublicStrings.BookSegmentsListColumnHeader_CarrierColumn, (context, coupon, i) => new List<TableCell> { new TableCell(coupon.CarrierCode, TableCell.Algin.Left) }, null)},
			{"7", new Tuple<string, GetCouponValueDelegate, string>(PublicStrings.BookSegmentsListColumnHeader_DepartureColumn, (context, coupon, i) => new List<TableCell> { new TableCell(coupon.DepartureDateTime?.ToCCShortTimeString(), TableCell.Algin.Left, true) }, null)},
			{"8", new Tuple<string, GetCouponValueDelegate, string>("Fare basis".Localize(), (context, coupon, i) => new List<TableCell> { new TableCell(coupon.FareBasis, TableCell.Algin.Left) }, null)},
			{"9", new Tuple<string, GetCouponValueDelegate, string>("Seat status".Localize(), (context, coupon, i) => new List<TableCell> { new TableCell(coupon.StatusInfo.Localize(), TableCell.Algin.Left) }, null)},
			{"10", new Tuple<string, GetCouponValueDelegate, string>("Coupon status".Localize(), (context, coupon, i) => new List<TableCell> { new TableCell(coupon.CodedStatus, TableCell.Algin.Left) }, null)},
			{"11", new Tuple<string, GetCouponValueDelegate, string>(PublicStrings.BookSegmentsListColumnHeader_BaggageColumn, (context, coupon, i) => new List<TableCell> { new TableCell(String.IsNullOrWhiteSpace(coupon.Baggage) ? "NO INFO" : coupon.Baggage, TableCell.Algin.Left) }, null)},
		};

		public BookCouponsListWithCodesField()
			: base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "TicketCouponsTableCodes", "Table of ticket coupons(information in codes)\nOnly tickets containing at least one Open coupon will be displayed by this variable. \nUse modifier (all) to display all tickets from the PNR.\nExample: [TicketCouponsTableCodes(all)]\n\nPossible to combine with order parameters - [TicketCouponsTableCodes(all,1,2,3,4)] or [TicketCouponsTableCodes(1,2,3,4,all)]\nDefault columns order - '0;1;2;3;4;5;6;7;8;9;10;11\\' \n0=#; 1=Date; 2=Filght; 4=From; 5=To; 6=Carrier;\n7=Departure; 8=Fare basis; 9=Segment status; 10=Coupon status, 11=Baggage", true, true, "3.81")
		{
		}

		#endregion
		#region Properties

		public override bool InplaceEditable => true;

		public override bool IsPossibleSendAsObject => false;

		#endregion
		#region Methods

		protected override async Task<List<Dictionary<string, (bool, List<TableCell>)>>> OnGetTableAsync(DataContext context, object[] data, CancellationToken ct)
		{
			// Only parameters that parse as integers set the column order, kept as given, so "all"
			// is ignored here and (all,5,4) shows To before From; with none, all twelve keys are
			// used in order.
			var parameters = Parameters.Where(x => int.TryParse(x, out _)).ToArray();
			if (!parameters.Any())
				parameters = ["0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11"];
			GdsTicket[] tickets = null;
			// A ticket in data[1] takes precedence and is shown without the coupon-status filter
			// applied to booking tickets.
			if (data?.Length > 1 && data[1] is GdsTicket t)
			{
				tickets = [t];
			}
			else
			{
				if (Variable.FindObject(typeof (GdsBooking), data) is GdsBooking booking)
				{
					var allTickets = Parameters.Any(x => x.Equals("all", StringComparison.OrdinalIgnoreCase));
					// Keeps a ticket if any coupon is CheckedIn, or is OriginalIssue,
					// AirportControl or Confirmed; with the all modifier any ticket with at least
					// one coupon passes, and null tickets are dropped.
					tickets = (await booking.GetTicketsAsync(context, ct).ConfigureAwait(false)).Select(x=>x.GetTicket(context)).Where(x =>
						       x != null && x.Coupons.Any(y =>
							       ((allTickets
								         || y.CouponStatus == GdsTicketCouponStatusEnum.OriginalIssue
								         || y.CouponStatus == GdsTicketCouponStatusEnum.AirportControl ||
								         y.CouponStatus ==
								         GdsTicketCouponStatusEnum.Confirmed
							         ))
							       || y.CouponStatus == GdsTicketCouponStatusEnum.CheckedIn)).ToArray();
				}
			}

			// No ticket, no booking, or nothing left after filtering returns null rather than a
			// header-only table.
			if ((tickets == null) || (tickets.Length == 0)) return null;

			var ret = new List<Dictionary<string, (bool, List<TableCell>)>>();
				var header = new Dictionary<string, (bool, List<TableCell>)>();
				var colOrder = parameters;
				// The header row comes first and its entries carry true in the tuple, while every
				// later row carries false.
				foreach (string par in colOrder)
				{
					if (_columns.ContainsKey(par))
						header[par] = (true, new List<TableCell> { new TableCell(_columns[par].Item1, TableCell.Algin.Left, _columns[par].Item3) });
				}
				ret.Add(header);
				var addArunk = true;
				{
					// Tickets sorted by number are grouped by a key joining each coupon's date,
					// carrier, places, flight, codes, status, baggage, class and fare basis, so
					// tickets with identical itineraries share one block showing the first
					// ticket's coupons; groups with the longest joined number string come first,
					// e.g. "A, B" before "C".
					foreach (var couponsGroup in tickets.Where(x => x != null).OrderBy(x => x.TicketNo).GroupBy(x => string.Join(", ", x.Coupons.Select(c=>c.DepartureDateTime.ToString()+c.CarrierCode+c.GetDeparturePlace(context)?.IataCode+c.GetArrivalPlace(context)?.IataCode+c.FlightNo+c.DepartureCode+c.StatusInfo+c.CouponStatus.ToString()+c.Baggage+c.BookingClass+c.FareBasis))).Select(x => new { TickNums = string.Join(", ", x.Select(y => y.DisplayTicketNo)), x.First().Coupons}).OrderByDescending(x => x.TickNums.Length))
					{
						var row = new Dictionary<string, (bool, List<TableCell>)> {
							// The group heading spans as many columns as numeric parameters were
							// given.
							["0"] = (false, new List<TableCell> { new TableCell("<b>" + couponsGroup.TickNums + "</b>", 1, colOrder.Count(), TableCell.Algin.Center, false) }),
						};
						ret.Add(row);
						// Numbering restarts at 1 for each group and advances for surface rows as
						// well as coupon rows.
						int i = 1;
						foreach (var coupon in couponsGroup.Coupons)
						{
							// An ARUNK coupon becomes a numbered surface row instead of a data
							// row; its number goes under key "#" with column 0's width and the
							// surface text spans the table.
							if (coupon.DepartureCode == "ARUNK" & addArunk)
							{
								var arunkrow = new Dictionary<string, (bool, List<TableCell>)>{
								["#"] = (false, new List<TableCell>{new TableCell("<small><i>"+i++ +"</i></small>", TableCell.Algin.Left,_columns["0"].Item3)}),
								["0"] = (false, new List<TableCell> {new TableCell(GlobalStrings.BookCouponList_Surface, 1, colOrder.Count(), TableCell.Algin.Left, false)})
								};

							ret.Add(arunkrow);
							}
							if (coupon.DepartureCode != "ARUNK")
							{
								var rowCoupon = new Dictionary<string, (bool, List<TableCell>)>();
								foreach (string par in colOrder)
								{
									if (_columns.ContainsKey(par))
										rowCoupon.Add(par, (false, _columns[par].Item2(context, coupon, i)));
								}
								ret.Add(rowCoupon);
								i++;
							}

						}
					}
				}
				return ret;

		}

		#endregion
	}
}
