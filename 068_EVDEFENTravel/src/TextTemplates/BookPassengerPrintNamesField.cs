/*
 * Builds the passenger print-name value from the data array: a booking located through FindObject
 * and, optionally, a ticket in the second slot. With a ticket, it picks the booking passenger
 * whose PaxIndex matches the ticket's PaxTatoo and returns either a one-element list of name parts
 * or that passenger's print name with dots removed. Without a ticket, the booking yields the print
 * names of passengers whose PaxType is not "GRP", or only those of the passenger found in data.
 * With neither, the result is null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.TextTemplates
{
    public class BookPassengerPrintNamesField : SpotVariable
    {
        public BookPassengerPrintNamesField() : base(new[] { "PNR", "PNR (ticket processing)" }, "PassengerPrintNames",
                "List of passenger PRINT names (comma separated)", true, "3.31")
        {
        }

        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType,
            CancellationToken ct)
        {
            GdsTicket tkt = null;
            var book = FindObject(typeof(GdsBooking), data) as GdsBooking;
            // Only the second slot is checked for a ticket, and a null data array makes the
            // condition false.
            if (data?.Length > 1 )
                if (data[1] is GdsTicket tkt1)
                    tkt = tkt1;
            
            if (tkt != null)
            {
                // The ticket is matched on the passenger's PaxIndex, as in the other fields here.
                var pax = book == null
                    ? null
                    : (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false))
                        .FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, tkt.PaxTatoo));
                
                // List output always has one element: if no passenger matched, or there is no
                // booking, it falls back to the names stored on the ticket.
                if (outType == OutputTypeEnum.List)
                {
                    if (pax != null)
                        return new[]
                        {
                            new
                            {
                                FirstName = pax.FirstName,
                                LastName = pax.LastName,
                                MiddleName = pax.MiddleName,
                                NamePrefix = pax.NamePrefix,
                                NameSuffix = pax.NameSuffix,
                                PaxFullName = pax.FullName,
                                PrintName = pax.PrintName
                            }
                        };

                    return new[]
                    {
                        new
                        {
                            FirstName = tkt.PaxFirstname,
                            LastName = tkt.PaxSurname
                        }
                    };
                }
                
                // Non-list output returns null when no passenger matched, and dots are stripped,
                // so "J.DOE" becomes "JDOE".
                return pax?.PrintName?.Replace(".", "");
            }
            
            if (book != null)
            {
                // List mode ignores any passenger object in data, and keeps null print names as
                // null entries.
                if (outType == OutputTypeEnum.List)
                    return (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false))
                        .Where(x => x.PaxType != "GRP")
                        .Select(x => new { PrintName = x.PrintName?.Replace(".", "") })
                        .ToArray();
                
                // A passenger in data narrows the result to a one-item list, and a null print name
                // becomes "" so that list is never empty.
                if (FindObject(typeof(GdsPassenger), data) is GdsPassenger pax) 
                    return new List<string> { pax.PrintName?.Replace(".", "") ?? "" };
                
                // Unlike list mode, passengers with blank print names are dropped here.
                return (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false))
                    .Where(x => x.PaxType != "GRP" && !string.IsNullOrWhiteSpace(x.PrintName))
                    .Select(p=>p.PrintName?.Replace(".",""))
                    .ToList();
            }

            return null;
        }
    }
}
