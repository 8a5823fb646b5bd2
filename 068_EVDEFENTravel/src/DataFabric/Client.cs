using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// The traveller's side of a work item: where to write to (e-mail addresses joined with ';')
    /// and in which culture, read from the booking of the work item's main item.
    /// </summary>
    public class Client
    {
        public Client(string email, string cultureId)
        {
            Email = email;
            CultureId = cultureId;
        }

        /// <summary>The client's addresses joined with ';'; null when the booking has none.</summary>
        public string Email { get; }

        public string CultureId { get; }

        /// <summary>
        /// The client of the booking behind the work item: the booking itself, a ticket's or an
        /// EMD's booking. Addresses are the booking's actual ones from the PNR (not only from
        /// SSR); when there are none, the actual SSR ones if useSsrForClientEmail. The culture is the booking's client culture, or else its home place's.
        /// Null when there is no booking.
        /// </summary>
        public static async Task<Client> GetClientForWorkItemAsync(DataContext context, WorkItem workItem, CancellationToken ct,
            bool useSsrForClientEmail = false)
        {
            if (workItem == null) return null;

            var book = await workItem.GetMainItemAsync(context, ct).ConfigureAwait(false) switch
            {
                GdsBooking booking => booking,
                GdsTicket ticket => await ticket.GetBookingAsync(context, ct).ConfigureAwait(false),
                GdsEmd emd when !string.IsNullOrWhiteSpace(emd.GdsBookingId) =>
                    await ObjectFabric.GetObjectAsync<GdsBooking>(emd.GdsBookingId, context, false, ct).ConfigureAwait(false),
                _ => null
            };
            return GetClient(context, book, useSsrForClientEmail);
        }

        /// <summary>
        /// The client of the booking (see GetClientForWorkItemAsync); null without a booking.
        /// </summary>
        public static Client GetClient(DataContext context, GdsBooking book, bool useSsrForClientEmail)
        {
            if (book == null) return null;

            var actual = book.Emails?.Where(x => x.IsActual && !string.IsNullOrWhiteSpace(x.Email)).ToArray() ?? [];
            var emails = actual.Where(x => x.Source != EmailInfoSourceEnum.GdsSsr).ToArray();
            if (emails.Length == 0 && useSsrForClientEmail)
                emails = actual.Where(x => (x.Source & EmailInfoSourceEnum.GdsSsr) == EmailInfoSourceEnum.GdsSsr).ToArray();

            var email = emails.Length == 0 ? null : string.Join(";", emails.Select(x => x.Email.Trim()).Distinct(StringComparer.OrdinalIgnoreCase));
            var cultureId = string.IsNullOrWhiteSpace(book.ClientCulture) ? book.GetCultureId(context) : book.ClientCulture;
            return new Client(email, cultureId);
        }

        /// <summary>
        /// The client of the first of the objects that has one: a booking's client (see
        /// GetClient), or a user's own address and preferred culture; null when none has one.
        /// </summary>
        public static Task<Client> GetClientForObjectsAsync(DataContext context, object[] objects, CancellationToken ct)
        {
            foreach (var item in objects ?? [])
            {
                var client = item switch
                {
                    GdsBooking booking => GetClient(context, booking, true),
                    EVDEFEN.Security.ApplicationUser user => new Client(user.Email, user.PreferredCultureId),
                    _ => null
                };
                if (client != null) return Task.FromResult(client);
            }
            return Task.FromResult<Client>(null);
        }
    }
}
