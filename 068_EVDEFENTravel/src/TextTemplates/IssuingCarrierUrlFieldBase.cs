/*
 * Turns web links configured on carriers into link URLs for a template variable. A ticket in the
 * second data slot takes precedence and supplies its own carrier; otherwise the first booking
 * found in the data supplies its issuing carriers. For each carrier, the first web link whose key
 * equals the subclass-supplied key is used: its URL template is filled against the same data and
 * labelled with the carrier name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates;

public abstract class IssuingCarrierUrlFieldBase : LinkVariable
{
    /// <summary>
    /// Compared with == against each WebLink.LinkKey, so the match is exact and case-sensitive.
    /// </summary>
    private readonly string _linkKey;

    protected IssuingCarrierUrlFieldBase(string name, string title, string description, string linkKey, string order) : base(new[] { "URLs", "Ticket URLs" }, name, title, description, true, order)
    {
        _linkKey = linkKey;
    }

    protected override async Task<(LinkVariableUrl[] urls, string innerTextResolved)> OnGetUrlAsync(DataContext context, object[] data, CancellationToken ct, string innerText)
    {
        GdsTicket tkt = null;
        var result = new List<LinkVariableUrl>();
        Carrier[] carriers = null;
        // Only index 1 is checked for a ticket; a ticket anywhere else in the array is ignored and
        // the booking path is tried instead.
        if (data?.Length > 1 && data[1] is GdsTicket t1)
        {
            tkt = t1;
            var c = await tkt.GetCarrierAsync(context, ct).ConfigureAwait(false);
            carriers = new Carrier[] { c };
        }
        else if (FindObject(typeof(GdsBooking), data) is GdsBooking book)
        {
            carriers = await book.GetIssuingCarriersAsync(context, ct).ConfigureAwait(false);
        }

        if (carriers is not null && carriers.Length > 0)
        {
            foreach (var carrier in carriers)
            {
                var det = await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false);
                var links = det.GetWebLinks(context);
                // Carriers without a matching link add nothing, so the result may hold fewer URLs
                // than there are carriers, or none.
                WebLink link = links?.FirstOrDefault(l => l.LinkKey == _linkKey);
                if (link is not null)
                {
                    var u = await link.Url.FillTemplateStringAsync(context, data, ct).ConfigureAwait(false);
                    result.Add(new LinkVariableUrl(u, carrier.Name));
                }
            }
        }

        // An empty array, not null, is returned when no carrier or link was found; the inner text
        // is passed back unchanged.
        return (result.ToArray(), innerText);
    }
}
