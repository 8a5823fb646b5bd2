/*
 * Checks whether the mid-office order linked to a work item contains a configured set of product
 * codes. The Products property parses one delimited string into _productList and sets _hasErrors
 * when an entry is blank. OnCheckAsync reports an empty list or that flag. OnMidOfficeIsAccept
 * derives a back-office identifier from the main item and asks the default back-office connector
 * about those products. When no identifier can be found, it sends a notification email, records a
 * history entry and fails.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    using Serilog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using BrivoLio;
    using BelbeRix.Similar;
    using EVDEFEN.I18n;
    using EVDEFEN.Processor;
    using EVDEFEN.Processor.Attributes;
    using EVDEFEN.Processor.WF;
    using EVDEFEN.Travel.DataFabric;

    /// <summary>
    /// Represents a condition for checking the presence of products in a mid-office order.
    /// </summary>
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [ConditionGroup(Group = "MidOffice", Order = 2)]
    public class BookingContainsProductCondition : MidOfficeCondition
    {
        #region constructor(s)

        /// <inheritdoc />
        public BookingContainsProductCondition() : base("MidOffice")
        {
        }
        #endregion

        #region public properties

        /// <summary>
        /// The getter rejoins the codes with ", ", or returns null when there are none. Every
        /// assignment resets the list and the error flag. For example, "A1; B2,\nC3" yields A1, B2
        /// and C3, which read back as "A1, B2, C3".
        /// </summary>
        [Display(
             ResourceType = typeof(GlobalStrings),
             Name = "BookingContainsProduct_Name")]
        [Similar]
        public string Products
        {
            get
            {
                return this._productList.Count == 0
                    ? null
                    : string.Join(", ", this._productList.Select(t => t.ToString()));
            }

            set
            {
                _hasErrors = false;
                this._productList.Clear();
                // A blank value leaves the list empty, which OnCheckAsync then reports as not
                // specified.
                if (string.IsNullOrWhiteSpace(value)) return;
                var values = value.Split(_splitChars, StringSplitOptions.RemoveEmptyEntries);
                foreach (var t in values)
                {
                    // RemoveEmptyEntries already drops zero-length pieces, so only whitespace-only
                    // pieces such as the middle of "A, ,B" raise the syntax-error flag. Valid
                    // pieces are still kept.
                    if (!string.IsNullOrWhiteSpace(t))
                        this._productList.Add(t.Trim());
                    else
                        _hasErrors = true;
                }
            }
        }

        #endregion

        #region condition implementation

        public override bool HasProperties => true;

        /// <summary>
        /// The title is chosen by the number of parsed codes, with the joined list filled into the
        /// one- or many-product template.
        /// </summary>
        public override string DisplayName => this._productList.Count switch
        {
            0 => GlobalStrings.ConditionTitle_BookingContainsProduct_Base,
            1 => string.Format(GlobalStrings.ConditionTitle_BookingContainsProduct_Base_One, Products),
            _ => string.Format(GlobalStrings.ConditionTitle_BookingContainsProduct_Base_Many, Products)
        };

        public override string Description => "Allows to check if the mid-office order contains products with the specified codes.";

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            if (this._productList.Count == 0)
                this.Error.AddError(GlobalStrings.ConditionError_ProductInBooking_NotSpecified);

            if (_hasErrors)
                this.Error.AddError(GlobalStrings.ConditionError_ProductInBooking_SyntaxError);
        }

        /// <summary>
        /// Comma, newline and semicolon all separate product codes.
        /// </summary>
        private static readonly char[] _splitChars = new char[] { ',', '\n', ';' };
        private readonly List<string> _productList = new();

        /// <summary>
        /// Set by the Products setter and read only by OnCheckAsync.
        /// </summary>
        private bool _hasErrors;

        /// <summary>
        /// Only a GdsBooking, using its stored identifier, or a BackofficeBooking, using its fabric
        /// name and id, yields an identifier; any other main item leaves it null and takes the
        /// notification path.
        /// </summary>
        protected override ConditionResultEx OnMidOfficeIsAccept(WorkItem item, DataContext context)
        {
            BackofficeIdentificator backofficeId = null;
            var pnr = "";

            switch (item.GetMainItem(context))
            {
                case GdsBooking gdsBooking:
                    backofficeId = gdsBooking.BackofficeId;
                    pnr = gdsBooking.PNR;
                    break;
                case Travel.DataFabric.Backoffice.BackofficeBooking boBooking:
                    backofficeId = new BackofficeIdentificator(boBooking.GetFabricName(context), boBooking.BookingId);
                    break;
            }

            Log.ForContext<BookingContainsProductCondition>().Debug($"{nameof(BookingContainsProductCondition)}. Booking found={{BookingId}} pnr={{Pnr}}", backofficeId, pnr);
            // The query runs only when the identifier's connector name equals the default
            // connector's application name. Otherwise, or when there is no default connector, the
            // result is False.
            if (backofficeId != null)
                return TrueFalse((backofficeId.Connector == BackofficeAppConnector.Default?.ApplicationName ? BackofficeAppConnector.Default : null)?.IsBookingContainsProduct(context, backofficeId.Id, this._productList) ?? false);

            // With no identifier, an email naming the PNR is attached to the item if one was sent,
            // and a history entry is recorded before failing.
            var email = EVDEFEN.Mail.System.NoBackofficeIdEmail.Send(context, pnr, BackofficeAppConnector.Default.ApplicationName);
            if (email != null)
                item.AttachEmail(context, email);

            History.HistoryItemBookingContainsProductConditionNoInBackOffice.Record(context, this, BackofficeAppConnector.Default.Name, pnr);

            return False;
        }

        #endregion
    }
}
