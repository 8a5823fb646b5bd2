/*
 * Builds passenger names for templates, either for the single ticket holder when a ticket is the
 * second data item or for the booking's passengers. CSV output returns arrays of anonymous name
 * records. Other outputs return capitalized name parts joined by a delimiter taken from the
 * parameters. The booking is looked up before the ticket check, so the ticket path can match the
 * ticket to a booking passenger and use that passenger's full set of name parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Travel.TextTemplates
{
    public class BookPassengerNamesField : SpotVariable
    {
        public BookPassengerNamesField()
            : base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "PassengerNames", "List of passenger full names (comma separated)\nThe parameter can be used as a delimiter between First and Last names", true, "3.3")
        {
        }

        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsTicket tkt;

            var delimiter = " ";
            // The first parameter other than "list" becomes the delimiter; for example, parameters
            // ["list", "/"] give "First/Last". If that first parameter is blank, the default space
            // stays, even when a later parameter is not blank.
            if (Parameters.Any(x => x != "list"))
            {
                var param = Parameters.FirstOrDefault(x => x != "list");
                if (!string.IsNullOrWhiteSpace(param))
                    delimiter = param;
            }

            var book = FindObject(typeof(GdsBooking), data) as GdsBooking;

            if (data?.Length > 1 && (tkt = data[1] as GdsTicket) != null)
            {
                // The passenger is matched by comparing PaxIndex with the ticket's PaxTatoo
                // through PaxTattoosComparer.Default; with no booking or no match, pax is null and
                // the ticket's own names are used.
                var pax = book == null ? null : (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false)).FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, tkt.PaxTatoo));
                if (outType == OutputTypeEnum.CSV)
                {
                    if (pax != null)
                        return new[] { new { firstName = pax.FirstName, lastName = pax.LastName, middleName = pax.MiddleName, namePrefix = pax.NamePrefix, nameSuffix = pax.NameSuffix, fullName = pax.FullName, printName = pax.PrintName } };
                    // The fallback CSV record carries only the two names the ticket itself holds.
                    return new[] { new { firstName = tkt.PaxFirstname, lastName = tkt.PaxSurname } };
                }
                else
                {
                    // Non-CSV ticket output is a single string, not a list, and the middle name is
                    // placed between two delimiters only when it is not blank; for example,
                    // delimiter "_" gives First_Middle_Last.
                    return pax != null
                    ? (string.IsNullOrWhiteSpace(pax.MiddleName)
                        ? pax.FirstName.Capitalize() + delimiter + pax.LastName.Capitalize()
                        : $"{pax.FirstName.Capitalize()}{delimiter}{pax.MiddleName.Capitalize()}{delimiter}{pax.LastName.Capitalize()}")
                    : (tkt.PaxFirstname.Capitalize() + delimiter + tkt.PaxSurname.Capitalize());
                }

            }
            if (book != null)
            {
                // Passengers whose PaxType is "GRP" are left out of both the CSV records and the
                // name list below.
                if (outType == OutputTypeEnum.CSV)
                    return (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false)).Where(x => x.PaxType != "GRP").Select(x => new { firstName = x.FirstName, lastName = x.LastName, middleName = x.MiddleName, namePrefix = x.NamePrefix, nameSuffix = x.NameSuffix, fullName = x.FullName, printName = x.PrintName }).ToArray();

                // A passenger object in data narrows the output to a one-item list holding that
                // passenger's name.
                var pax = FindObject(typeof(GdsPassenger), data) as GdsPassenger;

                if (pax != null) return new List<string> { string.IsNullOrWhiteSpace(pax.MiddleName) ? pax.FirstName.Capitalize() + delimiter + pax.LastName.Capitalize() : $"{pax.FirstName.Capitalize()}{delimiter}{pax.MiddleName.Capitalize()}{delimiter}{pax.LastName.Capitalize()}" };

                return (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false)).Where(x => x.PaxType != "GRP").Select(p => string.IsNullOrWhiteSpace(p.MiddleName) ? p.FirstName.Capitalize() + delimiter + p.LastName.Capitalize() : $"{p.FirstName.Capitalize()}{delimiter}{p.MiddleName.Capitalize()}{delimiter}{p.LastName.Capitalize()}").ToList();
            }
            // Reached only when there is no ticket in data[1] and no booking is found.
            return null;
        }
    }
}
