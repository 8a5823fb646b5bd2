/*
 * Builds a table of flight ticket coupons for a text-template variable. The _columns map ties each
 * numeric column key to a header, a cell-building delegate and an optional width. OnGetTableAsync
 * picks and orders columns from the numeric modifiers, collects tickets either from a single
 * ticket passed in data or from a booking found in data, and emits a header row followed by rows
 * for each ticket group. Tickets whose coupons produce the same composite key share one group,
 * labelled with all their ticket numbers, and only the first ticket's coupons are printed. Surface
 * (ARUNK) coupons become a single spanning row instead of column cells.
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

namespace EVDEFEN.Travel.TextTemplates;

public class BookCouponsListField : TableVariable
{
	/// <summary>
	/// Builds the cells for one column of one coupon; i is the running row number inside a ticket
	/// group, starting at 1 and counting surface rows as well.
	/// </summary>
	internal delegate List<TableCell> GetCouponValueDelegate(DataContext context, GdsTicketCoupon coupon, int i);

	/// <summary>
	/// The key is the column number that a template modifier uses. The tuple holds the header text,
	/// the cell builder and a width string passed to the header cell; only columns 0, 4 and 5 set a
	/// width, the rest pass null.
	/// </summary>
	private readonly Dictionary<string, Tuple<string, GetCouponValueDelegate, string>> _columns = new()
	{
		{
			"0",
			Tuple.Create(PublicStrings.BookSegmentsListColumnHeader_SegmentNumberColumn, (GetCouponValueDelegate)((DataContext context, GdsTicketCoupon coupon, int i) => new List<TableCell>
			{
				new($"<small>{i}</small>", TableCell.Algin.Left, "4%"),
			}), "4%")
		},
		{
			"1",
			Tuple.Create(PublicStrings.BookSegmentsListColumnHeader_DateColumn, (GetCouponValueDelegate)((DataContext context, GdsTicketCoupon coupon, int i) => new List<TableCell>
			{
			    new(coupon.DepartureDateTime?.ToCCShortDateString() ?? string.Empty, TableCell.Algin.Left, true),
            }), (string)null)
		},
		{
			"2",
			Tuple.Create(PublicStrings.BookSegmentsListColumnHeader_FlightColumn, (GetCouponValueDelegate)((DataContext context, GdsTicketCoupon coupon, int i) => new List<TableCell>
			{
				new($"{coupon.CarrierCode}&nbsp;{coupon.FlightNo.TrimStart('0')}")
			}), (string)null)
		},
		{
			"3",
			Tuple.Create("Class".Localize(), (GetCouponValueDelegate)((DataContext context, GdsTicketCoupon coupon, int i) => new List<TableCell>
			{
				new(coupon.BookingClass)
			}), (string)null)
		},
		{
			"4",
			Tuple.Create(PublicStrings.BookSegmentsListColumnHeader_FromColumn, (GetCouponValueDelegate)delegate(DataContext context, GdsTicketCoupon coupon, int _)
			{
				// A place whose PlaceType is not 'C' and that has a city is shown by that city's
				// translated name; otherwise the place's own translated name is used, and a
				// missing place gives an empty cell.
				Place departurePlace = coupon.GetDeparturePlace(context);
				return (departurePlace != null) ? ((departurePlace.PlaceType != 'C' && departurePlace.GetCity(context) != null) ? new List<TableCell>
				{
					new(departurePlace.GetCity(context).GetTranslatedName(context))
				} : new List<TableCell>
				{
					new(departurePlace.GetTranslatedName(context))
				}) : new List<TableCell>
				{
					new(string.Empty)
				};
			}, "13%")
		},
		{
			"5",
			Tuple.Create(PublicStrings.BookSegmentsListColumnHeader_ToColumn, (GetCouponValueDelegate)delegate(DataContext context, GdsTicketCoupon coupon, int _)
			{
				// Same rule as the From column, applied to the arrival place.
				Place arrivalPlace = coupon.GetArrivalPlace(context);
				return (arrivalPlace != null) ? ((arrivalPlace.PlaceType != 'C' && arrivalPlace.GetCity(context) != null) ? new List<TableCell>
				{
					new(arrivalPlace.GetCity(context).GetTranslatedName(context))
				} : new List<TableCell>
				{
					new(arrivalPlace.GetTranslatedName(context))
				}) : new List<TableCell>
				{
					new(string.Empty)
				};
			}, "13%")
		},
		{
			"6",
			Tuple.Create(PublicStrings.BookSegmentsListColumnHeader_CarrierColumn, (GetCouponValueDelegate)((DataContext context, GdsTicketCoupon coupon, int i) => new List<TableCell>
			{
				new(Carrier.GetCarrier(coupon.CarrierCode, context).Name.ReplaceAll(" ", "&nbsp;"))
			}), (string)null)
		},
		{
			"7",
			Tuple.Create(PublicStrings.BookSegmentsListColumnHeader_DepartureColumn, (GetCouponValueDelegate)((DataContext context, GdsTicketCoupon coupon, int i) => new List<TableCell>
			{
				new(coupon.DepartureDateTime?.ToCCShortTimeString(), TableCell.Algin.Left, true)
			}), (string)null)
		},
		{
			"8",
			Tuple.Create("Fare basis".Localize(), (GetCouponValueDelegate)((DataContext context, GdsTicketCoupon coupon, int i) => new List<TableCell>
			{
				new(coupon.FareBasis)
			}), (string)null)
		},
		{
			"9",
			Tuple.Create("Seat status".Localize(), (GetCouponValueDelegate)((DataContext context, GdsTicketCoupon coupon, int i) => new List<TableCell>
			{
				new(coupon.StatusInfo.Localize())
			}), (string)null)
		},
		{
			"10",
			Tuple.Create("Coupon status".Localize(), (GetCouponValueDelegate)((DataContext context, GdsTicketCoupon coupon, int _) => new List<TableCell>
			{
				new(coupon.CouponStatusText)
			}), (string)null)
		},
		{
			"11",
			Tuple.Create(PublicStrings.BookSegmentsListColumnHeader_BaggageColumn, (GetCouponValueDelegate)((DataContext context, GdsTicketCoupon coupon, int _) => new List<TableCell>
			{
				new((!string.IsNullOrWhiteSpace(coupon.GetBaggageDescriptionHtml(context)) ? $"{coupon.GetBaggageDescriptionHtml(context)}" : "NO INFO"))
			}), (string)null)
		}
	};

	public override bool InplaceEditable => true;

	public override bool IsPossibleSendAsObject => false;

	public BookCouponsListField()
		: base(new string[3] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "TicketCouponsTable", "Table of ticket coupons\nOnly tickets containing at least one Open coupon will be displayed by this variable. \nUse modifier (all) to display all tickets from the PNR.\nExample: [TicketCouponsTable(all)]\n\nPossible to combine with order parameters - [TicketCouponsTable(all,1,2,3,4)] or [TicketCouponsTable(1,2,3,4,all)]\nDefault columns order - '0;1;2;3;4;5;6;7;8;9;10;11' \n0=#; 1=Date; 2=Filght; 4=From; 5=To; 6=Carrier;\n7=Departure; 8=Fare basis; 9=Segment status; 10=Coupon status, 11=Baggage", isDeterministic: true, isFirstRowHeader: true, "3.8")
	{
	}

	protected override async Task<List<Dictionary<string, (bool, List<TableCell>)>>> OnGetTableAsync(DataContext context, object[] data, CancellationToken ct)
	{
		// Only integer modifiers choose and order columns, so "all" is not counted here. Numbers
		// with no entry in _columns pass this filter but are skipped when header and coupon cells
		// are built.
		string[] parameters = base.Parameters.Where((string x) => int.TryParse(x, out var _)).ToArray();
		if (!parameters.Any())
		{
			// With no numeric modifier, every column is shown in key order.
			parameters = new string[12]
			{
				"0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
				"10", "11"
			};
		}
		GdsTicket[] tickets = null;
		// A ticket in the second data slot takes priority: only that ticket is shown, and neither
		// the "all" modifier nor the coupon-status filter applies to it.
		if (data?.Length > 1 && data[1] is GdsTicket tkt)
		{
			tickets = new GdsTicket[1] { tkt };
		}
		else if (Variable.FindObject(typeof(GdsBooking), data) is GdsBooking booking)
		{
			bool allTickets = base.Parameters.Any((string x) => x.Equals("all", StringComparison.OrdinalIgnoreCase));
			// A ticket is kept if any coupon is OriginalIssue, AirportControl, Confirmed or
			// CheckedIn. With "all", any ticket that has at least one coupon is kept. Tickets for
			// which GetTicket returns null are dropped.
			tickets = (from x in (await booking.GetTicketsAsync(context, ct, returnDeleted: false).ConfigureAwait(continueOnCapturedContext: false)).Select((GdsTicketTiny x) => x.GetTicket(context, editMode: false))
				where x != null && x.Coupons.Any((GdsTicketCoupon y) => !(!allTickets && y.CouponStatus != GdsTicketCouponStatusEnum.OriginalIssue && y.CouponStatus != GdsTicketCouponStatusEnum.AirportControl && y.CouponStatus != GdsTicketCouponStatusEnum.Confirmed) || y.CouponStatus == GdsTicketCouponStatusEnum.CheckedIn)
				select x).ToArray();
		}
		// When no ticket is found, the method returns null rather than a table, so not even a
		// header row is produced.
		if (tickets == null || !tickets.Any())
		{
			return null;
		}
		List<Dictionary<string, (bool, List<TableCell>)>> ret = new List<Dictionary<string, (bool, List<TableCell>)>>();
		Dictionary<string, (bool, List<TableCell>)> header = new Dictionary<string, (bool, List<TableCell>)>();
		string[] colOrder = parameters;
		foreach (string par in colOrder)
		{
			if (!_columns.ContainsKey(par))
			{
				continue;
			}
			// Header cells carry true in the tuple, while every data row carries false.
			header[par] = (true, new List<TableCell>
			{
				new(_columns[par].Item1, TableCell.Algin.Left, _columns[par].Item3)
			});
		}
		ret.Add(header);
		// Tickets are sorted by TicketNo, then grouped by a string joining every coupon's date,
		// carrier, place codes, flight, status, baggage, class and fare basis, so tickets with
		// identical coupon data collapse into one group. Groups are ordered by the length of their
		// joined ticket-number label, so when ticket numbers are of equal length, groups with more
		// tickets come first.
		foreach (var couponsGroup in from x in tickets.Where((GdsTicket x) => x != null).OrderBy((GdsTicket x) => x.TicketNo).GroupBy((GdsTicket x) => string.Join(", ", x.Coupons.Select((GdsTicketCoupon c) => c.DepartureDateTime.ToString() + c.CarrierCode + c.GetDeparturePlace(context)?.IataCode + c.GetArrivalPlace(context)?.IataCode + c.FlightNo + c.DepartureCode + c.StatusInfo + c.CouponStatus + c.Baggage + c.BookingClass + c.FareBasis)))
				select new
				{
					// The label lists every ticket in the group in TicketNo order. The coupons
					// shown come from the first ticket only, since all tickets in the group share
					// the same coupon key.
					TickNums = string.Join(", ", x.Select((GdsTicket y) => y.DisplayTicketNo)),
					Coupons = x.First().Coupons
				} into x
				orderby x.TickNums.Length descending
				select x)
		{
			Dictionary<string, (bool, List<TableCell>)> row = new Dictionary<string, (bool, List<TableCell>)>
			{
				// The group title row sits under key "0", with a cell spanning colOrder.Count()
				// columns; that count includes numeric modifiers that have no matching column.
				["0"] = (false, new List<TableCell>
				{
					new("<b>" + couponsGroup.TickNums + "</b>", 1, colOrder.Count(), TableCell.Algin.Center, false)
				})
			};
			ret.Add(row);
			// Numbering restarts at 1 for each group and also advances for surface rows, so
			// coupons A, ARUNK, B are numbered 1, 2, 3.
			int i = 1;
			foreach (GdsTicketCoupon coupon in couponsGroup.Coupons)
			{
				// ARUNK marks a surface segment with no flight. It gets a numbered "#" cell, sized
				// with column 0's width, plus one spanning text cell in place of the column cells.
				if (coupon.DepartureCode == "ARUNK")
				{
					Dictionary<string, (bool, List<TableCell>)> arunkrow = new Dictionary<string, (bool, List<TableCell>)>
					{
						["#"] = (false, new List<TableCell>
						{
							new("<small><i>" + i + "</i></small>", TableCell.Algin.Left, _columns["0"].Item3)
						}),
						["0"] = (false, new List<TableCell>
						{
							new(GlobalStrings.BookCouponList_Surface, 1, colOrder.Count(), TableCell.Algin.Left, false)
						})
					};
					ret.Add(arunkrow);
					i++;
				}
				if (coupon.DepartureCode != "ARUNK")
				{
					Dictionary<string, (bool, List<TableCell>)> rowCoupon = new Dictionary<string, (bool, List<TableCell>)>();
					// Cells are built in the order the modifiers give, passing the current row
					// number to each column's builder.
					foreach (string par in colOrder)
					{
						if (_columns.ContainsKey(par))
						{
							rowCoupon.Add(par, (false, _columns[par].Item2(context, coupon, i)));
						}
					}
					ret.Add(rowCoupon);
					i++;
				}
			}
		}
		return ret;
	}
}
