/*
 * Resolves booking (PNR) and ticket values for text-template variables. Each class hands its
 * metadata to a base constructor: groups, variable name, description text, a flag and a number
 * string. Each class then overrides a value or URL hook that searches the data array with
 * Variable.FindObject for a GdsBooking, GdsTicket or GdsPassenger. Several classes treat a
 * GdsTicket in data[1] as the item being processed and prefer it over the booking, which is the
 * fallback. Results are strings, except the OB fees variable, which returns a MoneyValue when
 * output goes to the database.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Net;
using BrivoLio;
using BrivoLio.MagicUrl;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.TextTemplates
{
    /// <summary>
    /// Exposes the booking's GDS type as a code through ToCode.
    /// </summary>
    public class BookGdsCodeField : SpotVariable
    {
        public BookGdsCodeField() : 
            base("PNR", "GdsCode",
                "Booking Gds type code", 
                true, "3.94")
        {
        }

        public override VariableScope Scope => VariableScope.Undefined;

        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            // When FindObject finds no GdsBooking, the as-cast gives null and the null-conditional
            // makes the whole result null instead of throwing.
            return (Variable.FindObject(typeof(GdsBooking), data) as GdsBooking)?.GdsType.ToCode();
        }
    }

    public class BookGdsField : SpotVariable
    {
        public BookGdsField() : 
            base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" },
                "Gds", 
                "Name of GDS for processed item.\nUse [Gds(P)] to display only the first letter of GDS",
                true, "3.95")
        {
        }

        public override VariableScope Scope => VariableScope.Undefined;

        public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            // The P parameter matches case-insensitively, so [Gds(p)] also switches to short-code
            // output.
            var isPrefix = Parameters.Any(x => x.Equals("P", StringComparison.OrdinalIgnoreCase));
            // A ticket in the second data slot wins only when its Gds is set. A ticket without a
            // Gds falls through to the booking lookup below.
            if (data?.Length > 1 && data[1] is GdsTicket tkt && tkt.Gds.HasValue)
            {
                return Task.FromResult<object>(isPrefix ? ToShortCode(tkt.Gds) : tkt.Gds.ToString());
            }
            var pnr = Variable.FindObject(typeof(GdsBooking), data) as GdsBooking;

            // Without a booking, the plain form yields null, and the prefix form passes null into
            // ToShortCode, which also returns null.
            return Task.FromResult<object>(!isPrefix ? pnr?.GdsType.ToString() : ToShortCode(pnr?.GdsType));
        }

        /// <summary>
        /// Looks up the enum member name in GDSCommonSettings.GdsSpecialShortCodes. A GDS with no
        /// entry in that map yields null rather than any default letter.
        /// </summary>
        public static string ToShortCode(GdsEnum? gds)
        {
            if (!gds.HasValue || !GDSCommonSettings.GdsSpecialShortCodes.ContainsKey(gds.Value.ToString()))
                return null;

            return GDSCommonSettings.GdsSpecialShortCodes[gds.Value.ToString()];
        }
    }

    public class BookHomePcc : SpotVariable
    {
        public BookHomePcc() : 
            base(new[] { "PNR", "PNR (ticket processing)" }, "OfficeId", "Home office id", true, "3.2")
        {
        }

        public override VariableScope Scope => VariableScope.Undefined;

        /// <summary>
        /// The async path checks the booking's HomePCC first and falls back to the ticket's PCC.
        /// Null is returned only when neither object is in the data.
        /// </summary>
        public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            if (Variable.FindObject(typeof (GdsBooking), data) is GdsBooking pnr)
            {
                return Task.FromResult<object>(pnr.HomePCC);
            }
            if (Variable.FindObject(typeof (GdsTicket), data) is GdsTicket ticket)
            {
                return Task.FromResult<object>(ticket.PCC);
            }
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// The synchronous path reads only the booking, so with just a ticket in the data it
        /// returns null.
        /// </summary>
        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            if (Variable.FindObject(typeof (GdsBooking), data) is GdsBooking pnr)
            {
                return pnr.HomePCC;
            }
            return null;
        }
    }

    public class BookHomePhoneField : BookPhoneFieldBase
    {
        public BookHomePhoneField() : 
            base("PnrHomePhone", "Phone number from PNR (Home)", "3.52")
        {
        }

        /// <summary>
        /// The phone type chosen here is all that separates this variable from the other
        /// BookPhoneFieldBase subclasses.
        /// </summary>
        protected override PhoneTypeEnum PhoneType => PhoneTypeEnum.Home;
    }

    public class BookingReferenceLinkField : LinkVariable
    {
        public BookingReferenceLinkField() : 
            base("URLs", "BookingReferenceLink", "Booking reference",
                "Booking reference\nCLUPST formatting may be used for converting the text string output. See example below for formatting variables through Source code.\nC = First Letter Of Each Word In The String Will Be In Capital.\nL = all text will be in lowercase. \nU = ALL TEXT WILL BE IN UPPERCASE.\nP = Only the first letter of the string will be in capital.\nS = Will show URL for the link.\nT = Will show URL for the link as text (non-HTML).\nExamples: \n[GDSLeadPaxFirstName_C] \n[GDSLeadPaxLastName_L]\n[OriginCity_U]\n[RemarkVariable_P(ABC)]\n\n", true, "3.01")
        {
        }

        public override VariableScope Scope => VariableScope.InsideCleanup;

        /// <summary>
        /// Builds a one-link array pointing at the client's pnr-booking page through a saved
        /// MagicUrl, or returns null when no booking is in the data.
        /// </summary>
        protected override LinkVariableUrl[] OnGetUrl(DataContext context, object[] data, ref string innerText)
        {
            if (Variable.FindObject(typeof(GdsBooking), data) is GdsBooking pnr)
            {
                var url = GlobalSettings.ClientRootUrl;

                // Adds a trailing slash when missing, so a root with or without one both end up as
                // root/pnr-booking.
                if (!url.Last().Equals('/'))
                {
                    url = url + "/";
                }

                url = url + "pnr-booking";

                // The first element of the split EmailAddress is given to the MagicUrl. Its expiry
                // is the current UTC time plus SupportSettings.MagicUrlLifeHours.
                var magicUrl = new MagicUrl(MagicUrlTypeEnum.UniversalLink, url, pnr.EmailAddress.SplitToArray()[0])
                {
                    IsEnabled = true,
                    ExpireDate = DateTime.UtcNow.AddHours(SupportSettings.MagicUrlLifeHours)
                };

                // The MagicUrl is saved through the context before its path is read.
                magicUrl.Save(context);

                url = magicUrl.GetMagicUrlPath();

                // The full EmailAddress and the PNR are URL-encoded and appended, so characters
                // such as spaces or ampersands cannot break the query.
                url += "&email=" + WebUtility.UrlEncode(pnr.EmailAddress) + "&pnr=" + WebUtility.UrlEncode(pnr.PNR);

                // innerText is a ref parameter, so a blank link text is replaced by the URL and
                // the caller sees the new value.
                if (string.IsNullOrWhiteSpace(innerText)) innerText = url;

                return new[] { new LinkVariableUrl(url, innerText) };
            }

            return null;
        }
    }

    internal class BookLeadPaxFirstName : SpotVariable
    {
        public BookLeadPaxFirstName() : 
            base(new[] {"PNR", "PNR from ticket", "PNR (ticket processing)"},
                "GDSLeadPaxFirstName",
                "First name of lead passenger as spelled in PNR\nCLUPST formatting may be used for converting the text string output. See example below for formatting variables through Source code.\nC = First Letter Of Each Word In The String Will Be In Capital.\nL = all text will be in lowercase. \nU = ALL TEXT WILL BE IN UPPERCASE.\nP = Only the first letter of the string will be in capital.\nS = Will show URL for the link.\nT = Will show URL for the link as text (non-HTML).\nExamples: \n[GDSLeadPaxFirstName_C] \n[GDSLeadPaxLastName_L]\n[OriginCity_U]\n[RemarkVariable_P(ABC)]\n\n",
                true, "3.7")
        {
        }

        /// <summary>
        /// With a ticket in data[1], the traveler is matched to the ticket's PaxTatoo, falling back
        /// to the ticket's own first name. Without a ticket, the booking owner is used, then the
        /// first adult. With neither a ticket nor a booking, the result is null.
        /// </summary>
        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType,
            CancellationToken ct)
        {
            var pnr = Variable.FindObject(typeof(GdsBooking), data) as GdsBooking;

            if (data?.Length > 1 && data[1] is GdsTicket tkt)
            {
                if (pnr != null)
                {
                    var passengers = await pnr.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

                    // PaxTattoosComparer decides whether a passenger's PaxIndex refers to the same
                    // traveler as the ticket's tattoo.
                    var traveler = passengers.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, tkt.PaxTatoo));

                    return traveler != null
                        ? 
                        traveler.FirstName.Capitalize()
                        :
                        tkt.PaxFirstname.Capitalize();
                }
                else
                {
                    return tkt.PaxFirstname.Capitalize();
                }
            }

            if (pnr != null)
            {
                var passengers = await pnr.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

                // BookOwner is nullable, so only passengers explicitly flagged true count as
                // owners.
                var traveler = passengers.FirstOrDefault(x => x.BookOwner.HasValue && x.BookOwner.Value);

                var firstName = traveler?.FirstName.Capitalize();

                // A whitespace check rather than a null check, so an owner whose name is blank
                // also falls back to the first adult.
                if (String.IsNullOrWhiteSpace(firstName))
                {
                    var firstAdult = passengers.FirstOrDefault(x => x.IsAdult);

                    firstName = firstAdult?.FirstName.Capitalize();
                }

                return firstName;
            }
            return null;
        }
    }

    internal class BookLeadPaxLastName : SpotVariable
    {
        public BookLeadPaxLastName() : 
            base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" },
                "GDSLeadPaxLastName",
                "Last name of lead passenger as spelled in PNR\nCLUPST formatting may be used for converting the text string output. See example below for formatting variables through Source code.\nC = First Letter Of Each Word In The String Will Be In Capital.\nL = all text will be in lowercase. \nU = ALL TEXT WILL BE IN UPPERCASE.\nP = Only the first letter of the string will be in capital.\nS = Will show URL for the link.\nT = Will show URL for the link as text (non-HTML).\nExamples: \n[GDSLeadPaxFirstName_C] \n[GDSLeadPaxLastName_L]\n[OriginCity_U]\n[RemarkVariable_P(ABC)]\n\n",
                true, "3.8")
        {
        }

        /// <summary>
        /// Mirrors the first-name variable, reading LastName from the matched passenger and
        /// PaxSurname from the ticket.
        /// </summary>
        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var pnr = Variable.FindObject(typeof(GdsBooking), data) as GdsBooking;

            if (data?.Length > 1 && data[1] is GdsTicket tkt)
            {
                if (pnr != null)
                {
                    var passengers = await pnr.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
                    var traveler = passengers.FirstOrDefault(x =>
                        PaxTattoosComparer.Default.Equals(x.PaxIndex, tkt.PaxTatoo));
                    return traveler != null ? traveler.LastName.Capitalize() : tkt.PaxSurname.Capitalize();
                }
                else
                {
                    return tkt.PaxSurname.Capitalize();
                }
            }
            if (pnr != null)
            {
                var passengers = await pnr.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
                var traveler = passengers.FirstOrDefault(x => x.BookOwner.HasValue && x.BookOwner.Value);
                var lastName = traveler?.LastName.Capitalize();
                
                // A missing owner or a blank owner surname both fall back to the first adult. If
                // no adult exists either, null is returned.
                if (String.IsNullOrWhiteSpace(lastName))
                {
                    var firstAdult = passengers.FirstOrDefault(x => x.IsAdult);
                    lastName = firstAdult?.LastName.Capitalize();
                }

                return lastName;
            }
            return null;
        }
    }

    public class BookMobilePhoneField : BookPhoneFieldBase
    {
        public BookMobilePhoneField() : 
            base("PnrMobilePhone", "Phone number from PNR (Mobile)", "3.51")
        {
        }

        /// <summary>
        /// Selects mobile numbers from the shared phone base.
        /// </summary>
        protected override PhoneTypeEnum PhoneType => PhoneTypeEnum.Mobile;
    }

    public class BookObFeesField : SpotVariable
    {
        public BookObFeesField() : 
            base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "OBFees", "OB Fees", true, "5.3")
        {
        }

        /// <summary>
        /// Sums OB fees over a set of tickets. A ticket in data[1] is used alone. Otherwise the
        /// booking's actual tickets are used, narrowed to one passenger when a GdsPassenger is in
        /// the data.
        /// </summary>
        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            MoneyValue ret;

            GdsTicket[] tkts = null;

            if (data != null && data.Length > 1 && data[1] is GdsTicket tkt)
            {
                tkts = new[] { tkt };
            }
            else if (Variable.FindObject(typeof (GdsBooking), data) is GdsBooking pnr)
            {
                var pax = Variable.FindObject(typeof (GdsPassenger), data) as GdsPassenger;

                // Only tickets marked IsActual are kept before the optional passenger filter.
                var tiniesQuery = pnr.GetTickets(context).Where(t => t.IsActual);

                if (pax != null)
                    tiniesQuery = tiniesQuery.Where(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pax.PaxIndex));

                // Each remaining booking entry is turned into a full GdsTicket through GetTicket
                // so its ObFees can be read.
                tkts = tiniesQuery.Select(x => x.GetTicket(context)).ToArray();
            }

            // No tickets at all gives null rather than a zero amount, so the template shows
            // nothing.
            if (tkts == null || tkts.Length == 0) return null;

            ret = new MoneyValue();

            // Fees accumulate through MoneyValue's + operator starting from an empty value. For
            // example, two tickets with fees of 10 and 15 give 25.
            tkts.ForEach(t => { ret += t.ObFees; });

            // Database output keeps the MoneyValue object, and every other output type gets its
            // formatted money string.
            if (outType == OutputTypeEnum.OutputToDb)
            {
                return ret;
            }

            return ret.ToMoneyString();
        }
    }
}
