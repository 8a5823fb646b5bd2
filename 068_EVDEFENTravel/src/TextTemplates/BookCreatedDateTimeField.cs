/*
 * Returns a booking's creation date and time as text, built only from the UTC creation value. With
 * a VariablesTimeZone entry in the context the time is shown in that timezone, otherwise in
 * back-office time; parameters, when present, serve as a date format string using the UI culture's
 * formats.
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
    public class BookCreatedDateTimeField : SpotVariable
    {
	    #region Constructors

	    public BookCreatedDateTimeField() : base(["PNR", "PNR (ticket processing)"], "BookCreatedDateTime", "PNR creation date & time\nPlease note that the time will be displayed in the selected timezone.", true, "1.3")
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
	            // There is no fallback to the local BookDate here: an unset UTC value returns
	            // null.
	            if (booking.BookDateUtc > DateTime.MinValue)
	            {
		            if (!string.IsNullOrWhiteSpace(context["VariablesTimeZone"] as string))
		            {
			            if (string.IsNullOrWhiteSpace(_parametersRawStr))
				            return Task.FromResult((object)booking.BookDateUtc.UtcToTz(context["VariablesTimeZone"] as string).ToCCGeneralShortString());
			            else
				            return Task.FromResult((object)booking.BookDateUtc.UtcToTz(context["VariablesTimeZone"] as string).ToString(_parametersRawStr, CultureInfo.CreateSpecificCulture(CultureDomainBase.ContextUICultureId).DateTimeFormat));
		            }
		            else if (!string.IsNullOrWhiteSpace(_parametersRawStr))
	                    return Task.FromResult((object) booking.BookDateUtc.UtcToBackOfficeTime().ToString(_parametersRawStr, CultureInfo.CreateSpecificCulture(CultureDomainBase.ContextUICultureId).DateTimeFormat));
			        else return Task.FromResult((object) booking.BookDateUtc.UtcToBackOfficeTime().ToCCGeneralShortString());
		            
	            }
            }
            // Reached when there is no booking in data or its UTC creation time is unset.
            return Task.FromResult<object>(null);
        }

	    #endregion
    }
}
