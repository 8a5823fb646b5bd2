/*
 * Tests a GDS booking's email elements in one of three modes: any non-blank address, an active
 * address sourced from the GDS PNR, or an address matching a configured list.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using BrivoLio;
    using BelbeRix;
    using BelbeRix.Similar;
    using EVDEFEN.Processor;
    using EVDEFEN.Processor.Attributes;
    using EVDEFEN.Processor.WF;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Gds;

    /// <summary>
    ///     This condition determines whether an email element is present in the booking.
    /// </summary>
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
    [ConditionGroup(Group = "PnrElements", Order = 9)]
    public class BookingEmailCondition : GdsBookingCondition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BookingEmailCondition" /> class.
        /// </summary>
        public BookingEmailCondition() : base("PNR_Elements", false)
        {
        }

        /// <summary>
        /// Chooses which of the three tests OnIsAcceptAsync applies; any value outside them throws.
        /// </summary>
        public EmailCheckTypeEnum EmailCheckType { get; set; }

        /// <summary>
        /// Addresses or wildcard patterns used only by the SpecificEmailExists mode.
        /// </summary>
        public List<string> Emails { get; set; }

        public override string DisplayName
        {
            // Fixed English titles per mode, with a generic fallback for other values.
            get => EmailCheckType switch
            {
                EmailCheckTypeEnum.EmailExists => "E-mail identified",
                EmailCheckTypeEnum.SpecificEmailExists => "Specific e-mail is present",
                EmailCheckTypeEnum.EmailExistsInGds => "E-mail is present in the PNR",
                _ => "E-mail"
            };
        }

        public override string Description => "Allows to check if email element (APE/PE/EM) is present in the PNR and has a specified value.";

        public override bool HasProperties => true;

        protected override Task<ConditionResultEx> OnIsAcceptAsync(
                WorkItem item,
                GdsBooking book,
                Travel.DataFabric.Gds.GdsSession session,
                DataContext context,
                List<ConditionRestriction> restrictions,
                CancellationToken ct)
        {
            // A missing booking or an empty email list fails every mode. EmailExistsInGds also
            // needs IsActual and the GdsPnr source bit set. SpecificEmailExists matches when any
            // booking address equals a configured entry or matches it as a wildcard pattern, and a
            // null Emails list never matches. All results are already known, so they are returned
            // as completed tasks.
            return book?.Emails?.Any() != true
                ? Task.FromResult(False)
                : EmailCheckType switch
                {
                    EmailCheckTypeEnum.EmailExists => Task.FromResult(new ConditionResultEx(this, book.Emails.Any(x => !string.IsNullOrWhiteSpace(x?.Email)))),
                    EmailCheckTypeEnum.EmailExistsInGds => Task.FromResult(new ConditionResultEx(this, book.Emails.Any(x => x.IsActual && !string.IsNullOrWhiteSpace(x?.Email) && (x.Source & EmailInfoSourceEnum.GdsPnr) == EmailInfoSourceEnum.GdsPnr))),
                    EmailCheckTypeEnum.SpecificEmailExists => Task.FromResult(new ConditionResultEx(this, book.Emails.Where(x => Emails?.Any(e => x.Email == e || e.IsWildcardMatch(x.Email)) == true).Any())),
                    _ => throw new ArgumentOutOfRangeException()
                };
        }
    }
}
