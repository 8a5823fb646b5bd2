/*
 * Builds a table of a booking's EMD service coupons, with one row per flight segment, for a text
 * template. OnGetTableAsync takes the booking, and optionally a passenger or ticket, from the
 * template data. It keeps only usable coupons and fills in missing departure dates, flight numbers
 * and carriers from the matching ticket coupon. It then groups coupons by date, flight, route and
 * carrier. Each entry in _columns supplies a header title and width, and builds the cells for its
 * column in every group's row, in the order given by the field's parameters.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.TextTemplates
{
    /// <summary>
    /// Template table field that passes its name and description to TableVariable through the
    /// constructor and fills its rows in OnGetTableAsync.
    /// </summary>
    public class EmdDetailsTableField : TableVariable
    {
        /// <summary>
        /// Builds the cells of one column for one segment group. i is the 1-based row number and
        /// lines is the number of coupons in the group, so a column returns either one cell
        /// carrying lines or one cell per coupon.
        /// </summary>
        private delegate List<TableVariable.TableCell> GetFlightSegmentValueDelegate(DataContext context, GdsBooking booking, GdsPassenger pax, IGrouping<EmdGroup, (GdsEmd emd, GdsOptionalServiceCoupon cpn)> emds, int i, int lines);
        /// <summary>
        /// Decides whether a column appears for this booking and passenger; OnGetTableAsync treats
        /// a null predicate as always shown.
        /// </summary>
        private delegate bool ShowColumnDelegate(DataContext context, GdsBooking booking, GdsPassenger pax);

        /// <summary>
        /// Maps a column key to (header title, cell builder, header width, visibility predicate).
        /// Keys are matched against the field's parameters, and unknown keys are skipped when the
        /// table is built. Every entry here has a null predicate.
        /// </summary>
        private readonly Dictionary<string, Tuple<string, GetFlightSegmentValueDelegate, string, ShowColumnDelegate>> _columns = new()
        {
            // sort field
            { "999", new Tuple<string, GetFlightSegmentValueDelegate, string, ShowColumnDelegate>("", (context, booking, pax, emds, i, lines) => { return new List<TableVariable.TableCell> { new TableVariable.TableCell(null, lines, TableVariable.TableCell.Algin.Left, "0" ) }; }, "0", null)},
            
            // display fields
            { "0", new Tuple<string, GetFlightSegmentValueDelegate, string, ShowColumnDelegate>("#", (context, booking, pax, emds, i, lines) => { return new List<TableVariable.TableCell> { new TableVariable.TableCell($"<small>{i}</small>", lines, TableVariable.TableCell.Algin.Left, "4%" ) }; }, "4%", null)}, 

            { "1", new Tuple<string, GetFlightSegmentValueDelegate, string, ShowColumnDelegate>("Flight", (context, booking, pax, emds, i, lines) => {

                // Leading zeros are stripped from the flight number, so carrier "XX" with flight
                // "0123" renders as "XX&nbsp;123".
                var flightInfo = string.Format("{0}&nbsp;{1}", emds.Key.Carrier, emds.Key.FlightNumber?.TrimStart('0'));

                return new List<TableVariable.TableCell> { new TableVariable.TableCell(flightInfo, lines, TableVariable.TableCell.Algin.Left, null ) }; }, null, null)},

            { "2", new Tuple<string, GetFlightSegmentValueDelegate, string, ShowColumnDelegate>("Date", (context, booking, pax, emds, i, lines) => {
                // Dates on or before 1 January 2000 render as empty, which covers groups left at
                // DateTime.MinValue when no real date could be found.
                return new List<TableVariable.TableCell>
                {
                    new TableVariable.TableCell(emds.Key.DepartureDateTime <= new DateTime(2000, 1, 1) ? "" : emds.Key.DepartureDateTime.ToCCShortDateString(), lines, TableVariable.TableCell.Algin.Left, false)
                }; }, null, null)},

            { "3", new Tuple<string, GetFlightSegmentValueDelegate, string, ShowColumnDelegate>("Route", (context, booking, pax, emds, i, lines) => {
                // Each IATA code is looked up as an airport ('A'). Its city name is preferred, and
                // the airport's own name is used when GetCity gives null.
                var depCity = Travel.DataFabric.Place.FindOrCreatePlaceByIataCode(emds.Key.DepartureCode, 'A', context);
                var depPlace = depCity.GetCity(context);

                var arrCity = Travel.DataFabric.Place.FindOrCreatePlaceByIataCode(emds.Key.ArrivalCode, 'A', context);
                var arrPlace = arrCity.GetCity(context);

                return new List<TableVariable.TableCell>
                {
                    new TableVariable.TableCell($"{depPlace?.GetTranslatedName(context) ?? depCity.GetTranslatedName(context)} - {arrPlace?.GetTranslatedName(context) ?? arrCity.GetTranslatedName(context)}", lines, TableVariable.TableCell.Algin.Left, false)
                }; }, null, null)},

            { "4", new Tuple<string, GetFlightSegmentValueDelegate, string, ShowColumnDelegate>("Passenger", (context, booking, pax, emds, i, lines) => {

                // Splits the group's coupons by passenger name, with one cell per name whose count
                // is that name's number of coupons, so the counts add up to lines. Names appear in
                // the order they first occur, not sorted by EMD number like columns 5 to 7.
                var paxes = booking.GetPassengers(context);
                var grouped = emds.GroupBy(emdData => {
                    // The name comes from the first source that works: the passenger owning the
                    // EMD's ticket, then the EMD's passenger reference, then the first and last
                    // names stored on the EMD itself.
                    if (!string.IsNullOrWhiteSpace(emdData.emd.TicketNumber))
                    {
                        var tkt = Travel.DataFabric.GdsTicket.GetTicket(emdData.emd.TicketNumber, context, booking.GdsType);
                        if (tkt != null)
                        {
                            var pass = paxes.FirstOrDefault(p => p.PaxIndex == tkt.PaxTatoo);
                            if (pass != null) return pass.FullName.Capitalize();                            
                        }
                    }
                    var refer = emdData.emd.References.FirstOrDefault(x => x.RefType == GdsReferenceTypeEnum.Pax);
                    if (refer != null)
                    {
                        var pass = paxes.FirstOrDefault(p => p.PaxIndex == refer.Tattoo);
                        if (pass != null) return pass.FullName.Capitalize();                       
                    }                                      
                    // Unlike the two lookups above, this fallback name is not capitalised.
                    return emdData.emd.PaxFirstname + " " + emdData.emd.PaxSurname;
                });


                var ret = new List<TableVariable.TableCell>();

                foreach (var group in grouped)
                {
                    ret.Add(new TableVariable.TableCell(group.Key, group.Count(), TableVariable.TableCell.Algin.Left, false));
                }
                return ret;
            }, null, null)},

            { "5", new Tuple<string, GetFlightSegmentValueDelegate, string, ShowColumnDelegate>("Service name", (context, booking, pax, emds, i, lines) => {

                var ret = new List<TableVariable.TableCell>();

                // Produces one cell per coupon, ordered by displayed EMD number, the same order
                // used by columns 6 and 7. The coupon description wins over the EMD's commercial
                // name.
                var serviceNames = emds.OrderBy(cpn => cpn.emd?.DisplayEmdNumber).Select(cpn => (cpn.cpn.Description ?? cpn.emd?.CommercialName).Proper().Superscript());
                
                foreach (var item in serviceNames)
                {
                    ret.Add(new TableVariable.TableCell( item, TableVariable.TableCell.Algin.Left, false));
                }
                return ret; }, null, null)},

            { "6", new Tuple<string, GetFlightSegmentValueDelegate, string, ShowColumnDelegate>("EMD number", (context, booking, pax, emds, i, lines) => {

                var ret = new List<TableVariable.TableCell>();

                // Uses the same ordering as column 5 and gives one EMD number per coupon.
                var serviceEMDs = emds.OrderBy(cpn => cpn.emd?.DisplayEmdNumber).Select(cpn => cpn.emd?.DisplayEmdNumber);
                
                foreach (var item in serviceEMDs)
                {
                    ret.Add(new TableVariable.TableCell(item, TableVariable.TableCell.Algin.Left, false));
                }
                return ret; }, null, null)},

            { "7", new Tuple<string, GetFlightSegmentValueDelegate, string, ShowColumnDelegate>("Notes", (context, booking, pax, emds, i, lines) => {

                var ret = new List<TableVariable.TableCell>();

                // Each coupon's indicators are joined with <br /> into one cell. A coupon with no
                // indicators yields an empty string, which still keeps one cell per coupon.
                var notes = emds.OrderBy(cpn => cpn.emd?.DisplayEmdNumber).
                    Select(cpn => string.Join("<br />", cpn.cpn?.CouponIndicators?.Select(x => x.ToHumanString()) ?? Array.Empty<string>()));

                foreach (var item in notes)
                {
                    ret.Add(new TableVariable.TableCell(item, TableVariable.TableCell.Algin.Left, false));
                }
                return ret; }, null, null)},
        };

        /// <summary>
        /// Registers the field under the two listed categories with the name EmdDetailsTable and
        /// its description text; the remaining arguments go to TableVariable unchanged.
        /// </summary>
        public EmdDetailsTableField() : base(new string[] { "PNR", "PNR (ticket processing)" }, "EmdDetailsTable",
                        "Table with EMD details from PNR\nDefault columns order - \"0;1;2;3;4;5;6\" \n0=#; 1=Flight; 2=Date; 3=Route; 4=Passenger; 5=Service name; 6=Notes",
                        true, true, "3.9")
        {
        }

        public override bool InplaceEditable => true;

        /// <summary>
        /// Key for one table row. It has no Equals override, so GroupBy in OnGetTableAsync compares
        /// keys by reference, and grouping works only because matching segments reuse the same
        /// instance from emdGroups.
        /// </summary>
        internal class EmdGroup
        {
            public DateTime DepartureDateTime { get; set; }
            public string FlightNumber { get; set; }
            public string DepartureCode { get; set; }
            public string ArrivalCode { get; set; }
            public string Carrier { get; set; }
        }

        /// <summary>
        /// Returns null when data holds no booking or no coupon passes the filter. Otherwise it
        /// returns a header row followed by one row per segment group, ordered by departure date.
        /// </summary>
        protected override async Task<List<Dictionary<string, (bool, List<TableVariable.TableCell>)>>> OnGetTableAsync(DataContext context, object[] data, System.Threading.CancellationToken ct)
        {
            var booking = BrivoLio.Variable.FindObject(typeof(GdsBooking), data) as GdsBooking;
            if (booking == null) return null;

            // With no parameters, columns 0 to 7 are all used; otherwise the given keys keep their
            // order. Either way, the 999 sort column is put first.
            var parameters = Parameters.ToArray();
            if (!parameters.Any()) parameters = new string[] { "999", "0", "1", "2", "3", "4", "5", "6", "7" };
            else parameters = (new string[] { "999" }).Concat(parameters).ToArray();

            var pax = BrivoLio.Variable.FindObject(typeof(GdsPassenger), data) as GdsPassenger;

            // When the second data item is a ticket, the passenger becomes the one whose tattoo
            // matches that ticket. If none matches, pax becomes null and no passenger filter is
            // applied.
            if (data?.Length > 1 && data[1] is GdsTicket tkt)
            {
                var paxes = await booking.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
                pax = paxes.FirstOrDefault(x => Travel.DataFabric.Comparer.PaxTattoosComparer.Default.Equals(x.PaxIndex, tkt.PaxTatoo));
            }

            var emds = await booking.GetEmdsAsync(context, ct, true).ConfigureAwait(false);
            if (pax != null)
            {
                emds = emds.Where(x => x.PaxIndex == pax.PaxIndex).ToArray();
            }

            var emdGroups = new List<EmdGroup>();                  
            // Keeps only coupons whose generalized status is OK or UNKN, or which have no coupon
            // status at all.
            var groupedEmds = emds
                .SelectMany(emd => emd.Coupons.Where(cpn => (cpn.GeneralizedStatus == "OK" || cpn.GeneralizedStatus == "UNKN") || !cpn.CouponStatus.HasValue).Select(cpn => (emd, cpn)))
                .GroupBy(cpnData => {
                    // An unset departure date (MinValue or MaxValue) is taken from the ticket
                    // coupon with the same departure and arrival codes, but only when that coupon
                    // has a real date.
                    var dep = cpnData.cpn.DepartureDate;
                    GdsTicket tkt = null;
                    if (dep == DateTime.MaxValue || dep == DateTime.MinValue)
                    { 
                        tkt = Travel.DataFabric.GdsTicket.GetTicket(cpnData.emd?.TicketNumber, context, booking.GdsType);
                        var tktCpn = tkt?.Coupons.FirstOrDefault(tc => cpnData.cpn.DepartureCode == tc.DepartureCode && cpnData.cpn.ArrivalCode == tc.ArrivalCode);
                        if (tktCpn?.DepartureDateTime != null && tktCpn.DepartureDateTime != DateTime.MaxValue && tktCpn.DepartureDateTime != DateTime.MinValue) dep = tktCpn.DepartureDateTime.Value;
                    }
                    // A missing flight number or carrier is written back onto the coupon object
                    // from the matching ticket coupon, so later columns see the filled value. The
                    // ticket is fetched here when the date branch above did not load it.
                    if (string.IsNullOrWhiteSpace(cpnData.cpn.FlightNumber))
                    {
                        cpnData.cpn.FlightNumber = (tkt ?? Travel.DataFabric.GdsTicket.GetTicket(cpnData.emd?.TicketNumber, context, booking.GdsType))?.Coupons.FirstOrDefault(tc => cpnData.cpn.DepartureCode == tc.DepartureCode && cpnData.cpn.ArrivalCode == tc.ArrivalCode)?.FlightNo;
                    }
                    if (string.IsNullOrWhiteSpace(cpnData.cpn.CarrierCode))
                    {
                        cpnData.cpn.CarrierCode = (tkt ?? Travel.DataFabric.GdsTicket.GetTicket(cpnData.emd?.TicketNumber, context, booking.GdsType))?.Coupons.FirstOrDefault(tc => cpnData.cpn.DepartureCode == tc.DepartureCode && cpnData.cpn.ArrivalCode == tc.ArrivalCode)?.CarrierCode;
                    }

                    // Segments match on calendar date, flight number, both airport codes and
                    // carrier. For example, two coupons for XX 123 on the same route and day, even
                    // at different times, share one group.
                    var group = emdGroups.FirstOrDefault(x => x.DepartureDateTime.Date == dep.Date
                        && x.FlightNumber == cpnData.cpn.FlightNumber
                        && x.DepartureCode == cpnData.cpn.DepartureCode
                        && x.ArrivalCode == cpnData.cpn.ArrivalCode
                        && x.Carrier == cpnData.cpn.CarrierCode);
                    if (group == null)
                    {
                        group = new EmdGroup() { DepartureDateTime = dep.Date, FlightNumber = cpnData.cpn.FlightNumber, DepartureCode = cpnData.cpn.DepartureCode, ArrivalCode = cpnData.cpn.ArrivalCode , Carrier = cpnData.cpn.CarrierCode};
                        emdGroups.Add(group);
                    }
                    return group;
                })
                .OrderBy(x => x.Key.DepartureDateTime).ToArray();

            if (groupedEmds.Any())
            {
                var ret = new List<Dictionary<string, (bool isHead, List<TableVariable.TableCell> cols)>>();

                var header = new Dictionary<string, (bool isHead, List<TableVariable.TableCell> cols)>();

                var colOrder = parameters;
                foreach (var par in colOrder)
                {
                    // Header cells are keyed by column title rather than by column key as the data
                    // rows are, and they use the localized title and the entry's width.
                    if (_columns.ContainsKey(par) && (_columns[par].Item4 == null || _columns[par].Item4(context, booking, pax)))
                        header[_columns[par].Item1] = (true, new List<TableVariable.TableCell>()
                        {
                            new TableVariable.TableCell(_columns[par].Item1.Localize(), TableVariable.TableCell.Algin.Left, _columns[par].Item3 )
                        });
                }
                ret.Add(header);

                // Counts groups from 1 and feeds the # column.
                int i = 0;

                foreach (var emdGroup in groupedEmds)
                {
                    i++;
                    // Passed as lines, so every column knows how many coupons the row holds.
                    int emdCount = emdGroup.Count();

                    var row = new Dictionary<string, (bool isHead, List<TableVariable.TableCell> cols)>();

                    foreach (var par in colOrder)
                    {
                        if (_columns.ContainsKey(par))
                        {
                            if (_columns.ContainsKey(par) && (_columns[par].Item4 == null || _columns[par].Item4(context, booking, pax)))
                                row[par] = (false, _columns[par].Item2(context, booking, pax, emdGroup, i, emdCount));
                        }
                    }

                    ret.Add(row);
                }
                return ret;
            }

            // When no coupon survives the filter, no table is returned at all, not even a
            // header-only one.
            return null;
        }

    }
}
