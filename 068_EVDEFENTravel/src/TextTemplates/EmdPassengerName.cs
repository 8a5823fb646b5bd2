/*
 * Resolves a capitalized passenger name for an EMD inside a text template, using the EMD and
 * booking found in the data array. When no EMD is given but a booking is, it resolves a name for
 * each EMD of the booking and joins the distinct names. When both are given, it prefers the
 * passenger linked through the EMD's ticket, then a passenger reference on the EMD, then the EMD's
 * own names. When only an EMD is given, it uses the EMD's names and falls back to the ticket's
 * names.
 */
using System.Linq;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric.Gds;
using BelbeRix;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates
{
    /// <summary>
    /// Spot variable calculates booking Emd name in Pax (traveler) name format.
    /// </summary>
    public class EmdPassengerName : BrivoLio.TextTemplates.SpotVariable
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public EmdPassengerName()
            : base(new string[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "EmdPassengerName", "EMD passenger name", true, "3.41")
        { }
        #endregion Constructors


        #region Public overrides
        /// <summary>
        /// GetValue
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="data">Data - as object collection</param>
        /// <param name="outType">OutputType</param>
        /// <param name="ct">CancellationToken</param>
        /// <returns>Value or NULL</returns>
        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            // Both objects are located by type in the data array, and either may be null.
            EVDEFEN.Travel.DataFabric.GdsEmd emd = BrivoLio.Variable.FindObject<EVDEFEN.Travel.DataFabric.GdsEmd>(data);
            var book = BrivoLio.Variable.FindObject<EVDEFEN.Travel.DataFabric.GdsBooking>(data);

            // Passengers are loaded only when a booking exists, so later lookups against this
            // array must tolerate null.
            EVDEFEN.Travel.DataFabric.GdsPassenger[] paxes = book != null ? await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false) : null;

            if (emd == null)
            {
                if (book != null)
                {
                    var emds = await book.GetEmdsAsync(context, ct, false).ConfigureAwait(false);
                    // Grouping by the resolved name merges EMDs of the same passenger, so two EMDs
                    // on one traveler's tickets yield a single key.
                    var pax = emds.GroupBy(emd =>
                      {
                          if (!string.IsNullOrWhiteSpace(emd.TicketNumber))
                          {
                              var tkt = Travel.DataFabric.GdsTicket.GetTicket(emd.TicketNumber, context, book.GdsType);
                              if (tkt != null)
                              {
                                var p = paxes.FirstOrDefault(p => p.PaxIndex == tkt.PaxTatoo);
                                  if (p != null)
                                      return p.FullName.Capitalize();
                              }
                          }
                          var refer = emd.References.FirstOrDefault(x => x.RefType == EVDEFEN.Travel.DataFabric.Gds.GdsReferenceTypeEnum.Pax);
                          if (refer != null)
                          {
                              var p = paxes.FirstOrDefault(p => p.PaxIndex == refer.Tattoo);
                              if (p != null)
                                  return p.FullName.Capitalize();
                          }
                          return emd.PaxFirstname+" "+emd.PaxSurname;
                      });
                    // HTML fragments are joined with "<br />" and other outputs with a newline,
                    // e.g. "Ann Lee<br />Bo Kim".
                    return string.Join(outType == OutputTypeEnum.Output_HtmlFragment ? "<br />" : "\n", pax.Select(x => x.Key).Distinct());
                }
                // Null is returned when neither an EMD nor a booking is present.
                return null;
            }

            if (book != null)
            {
                if (!string.IsNullOrWhiteSpace(emd.TicketNumber))
                {
                    var tkt = await Travel.DataFabric.GdsTicket.GetTicketAsync(emd.TicketNumber, context, book.GdsType, ct).ConfigureAwait(false);
                    if (tkt != null)
                    {
                        // The ticket's PaxTatoo is matched against each passenger's PaxIndex.
                        var pax = paxes?.FirstOrDefault(p => p.PaxIndex == tkt.PaxTatoo);
                        if (pax != null)
                            return pax.FullName.Capitalize();
                    }
                }

                // Second choice is the first pax-type reference, whose Tattoo is matched to a
                // PaxIndex.
                var refer = emd.References.FirstOrDefault(x => x.RefType == EVDEFEN.Travel.DataFabric.Gds.GdsReferenceTypeEnum.Pax);
                if (refer != null)
                {
                    var pax = paxes?.FirstOrDefault(p => p.PaxIndex == refer.Tattoo);
                    if (pax != null)
                        return pax.FullName.Capitalize();
                }

                // Last resort uses the raw EMD names without capitalization.
                return emd.PaxFirstname + " " + emd.PaxSurname;
            }
            //if emd is given, resove name from EMD
            var name = emd.PaxFirstname?.Capitalize() ?? (await Travel.DataFabric.GdsTicket.GetTicketAsync(emd.TicketNumber, context, ct).ConfigureAwait(false))?.PaxFirstname?.Capitalize();
            // The surname follows the same order as the first name: the EMD value first, then the
            // ticket fetched by number without a GDS type.
            var surname = emd.PaxSurname?.Capitalize() ?? (await Travel.DataFabric.GdsTicket.GetTicketAsync(emd.TicketNumber, context, ct).ConfigureAwait(false))?.PaxSurname?.Capitalize();
            
            // A missing part becomes an empty string, so a surname of only "Lee" yields " Lee".
            return name + " " + surname;
        }
        #endregion Public overrides
    }
}
