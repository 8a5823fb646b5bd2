/*
 * Shows the booking's TomorrowBookingValue as an invariant money string. A fixed not-available
 * message is shown instead when the value, its amount or its timestamp is missing, when the value
 * is infinite, or when it was stamped on a day before today in the office's home city.
 * TomorrowValueCondition is declared as a required previous condition, and both optimization data
 * and a booking must be in the data array.
 */
using System;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.TextTemplates
{
    public class PriceOptimizerTomorrowFare : SpotVariable
    {
        public PriceOptimizerTomorrowFare() : base(
            group: "Optimizer",
            name: "TomorrowFare",
            title: "Tomorrow fare",
            isDeterministic: true, "2.2")
        {
        }

        public override Type[] RequiredPreviousConditionTypes => new []
        {
            typeof(TomorrowValueCondition),
        };

        public override dynamic OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            GdsBookingOptimizationData optimizationData = FindObject(typeof(GdsBookingOptimizationData), data) as GdsBookingOptimizationData;
            if (optimizationData == null) return null;
            GdsBooking book = FindObject(typeof(GdsBooking), data) as GdsBooking;
            if (book == null) return null;
            MoneyValue totalCost = book.TomorrowBookingValue;
            if (totalCost == null ||
                totalCost.Amount is null ||
                book.TomorrowBookingValueDateTime is null || 
                book.TomorrowBookingValue.IsInfinity)
                return "Tomorrow's fare is not available.";
            // If no office info or home city is found, the date check is skipped and the value is
            // shown. For example, a value stamped at 23:30 UTC falls on the next local day in a
            // home city at UTC+2.
            Place officeHomeCity = EVDEFEN.Travel.DataFabric.GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, optimizationData.OperationalPCC)?.HomeCity(context);
            if (officeHomeCity != null)
            {
                DateTime bookingDateInOfficeTz = officeHomeCity.UtcToLocalTime(context, book.TomorrowBookingValueDateTime.Value).Date;
                DateTime todayInOfficeTz = officeHomeCity.Now(context).Date;
                if (bookingDateInOfficeTz < todayInOfficeTz)
                    return "Tomorrow's fare is not available.";
            }

            return totalCost.ToMoneyString(MoneyStyles.InvariantFormat, 0);
        }
    }
}
