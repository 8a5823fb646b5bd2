/*
 * Returns a booking's creation date as text, converted into the timezone named by the context's
 * VariablesTimeZone entry when one is set. The UTC creation time is preferred; otherwise the
 * locally recorded BookDate is used, shifted through the office's home city into that timezone.
 * Parameters, when present, act as a .NET date format string with the UI culture's date formats;
 * without them only the date part is rendered through ToSmartString.
 */
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using System;
using System.Globalization;
using System.Threading;
using BrivoLio.Translate;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.TextTemplates
{
    public class BookCreatedDateField : SpotVariable
    {
	    #region Constructors

	    public BookCreatedDateField() : base(["PNR", "PNR (ticket processing)"], "BookCreatedDate", "PNR creation date\\nPlease note that the time will be displayed in the selected timezone.\nYou can use the (format) modifier to display the date formatted according to the given format string.\n\nFor example, if the PNR was created on November 5, 2025 - \n\n[BookCreatedDate(dd.MM.yyyy)] will return 05.11.2025\n[BookCreatedDate(MM/dd/yyyy)] will return 11/05/2025\n\nFormatting options:\n\nd -  day of the month without leading zeros (1-31)\ndd - day of the month, 2 digits with leading zeros (01-31)\nM - month, without leading zeros (1-12)\nMM - month, 2 digits with leading zeros (01-12)\nMMM - month, 3-letters representation (Jan-Dec)\nMMMM - month, full textual representation (January-December)\nyy - year, two digit representation (00-99)\nyyyy - year, full numeric representation (2025)", true, "1.1")
	    {
	    }

	    #endregion
	    #region Properties

	    /// <summary>
	    /// Adds the Public flag to whatever scope the base class reports.
	    /// </summary>
	    public override VariableScope Scope => base.Scope | VariableScope.Public;

	    #endregion
	    #region Methods

	    public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            if (Variable.FindObject(typeof (GdsBooking), data) is GdsBooking booking)
            {
	            // This branch needs both a set UTC value and a timezone; if either is missing,
	            // control falls to the BookDate branch, which shows BookDate unconverted when no
	            // timezone is set.
	            if (booking.BookDateUtc != DateTime.MinValue && !string.IsNullOrWhiteSpace(context["VariablesTimeZone"] as string))
		            {
			            var dt = booking.BookDateUtc.UtcToTz(context["VariablesTimeZone"] as string);
			            if (!string.IsNullOrWhiteSpace(_parametersRawStr))
			            {
				            // The raw parameter text is the whole format, so (dd.MM.yyyy) gives
				            // two-digit day and month and a four-digit year joined by dots, with
				            // month names taken from the current UI culture.
				            return Task.FromResult((object)dt.ToString(_parametersRawStr, CultureInfo.CreateSpecificCulture(CultureDomainBase.ContextUICultureId).DateTimeFormat));
			            }
			            return Task.FromResult((object)dt.Date.ToSmartString());
		            }
		            else if (booking.BookDate != DateTime.MinValue)
		            {
			            var dt = booking.BookDate;
			            if (!string.IsNullOrWhiteSpace(context["VariablesTimeZone"] as string))
			            {
				            var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, booking.GdsType, booking.HomePCC);
				            // BookDate is read as local time of the home city of the office found
				            // from GDS type and home PCC, turned into UTC, then into the target
				            // timezone.
				            dt = officeInfo.HomeCity(context).LocalTimeToUtc(context, dt).UtcToTz(context["VariablesTimeZone"] as string);
			            }
			            if (!string.IsNullOrWhiteSpace(_parametersRawStr))
			            {
				            return Task.FromResult((object)dt.ToString(_parametersRawStr, CultureInfo.CreateSpecificCulture(CultureDomainBase.ContextUICultureId).DateTimeFormat));
			            }
			            return Task.FromResult((object)dt.Date.ToSmartString());

		            }
            }
            // No booking in data, or neither creation date set, yields null.
            return Task.FromResult<object>(null);
        }

	    #endregion
    }
}
