using System;
using System.Globalization;
using Newtonsoft.Json;
using EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;
using BelbeRix;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.Services.PassengerTracker.Filter
{
    public abstract class PassengerTrackerFilter : IPassengerTrackerFilter
    {
        public abstract bool IsLocation { get; }
        public abstract IFilterOperator GetOperator();

        protected PassengerTrackerFilter()
        {
            
        }
        
        /// <summary>
        /// Input must match yyyy-MM-dd HH:mm:ss exactly and is read as back-office time. Null or
        /// blank input throws ArgumentNullException, and any other format throws FormatException.
        /// </summary>
        protected static DateTime GetUtcTime( string value )
        {
            if (value.IsNullOrWhiteSpace())
                throw new ArgumentNullException ("value");

            return DateTime.ParseExact( value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture ).BackOfficeTimeToUtc();
        }
    }
}
