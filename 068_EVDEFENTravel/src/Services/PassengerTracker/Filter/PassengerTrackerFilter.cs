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

        /// <summary>
        /// Values that the SQL built from this filter's operators refers to as parameters, by name
        /// without "@". A sub-filter shares its parent's dictionary.
        /// </summary>
        internal System.Collections.Generic.Dictionary<string, object> SqlParameters { get; set; } = new();

        private static int _sqlParameterFilterCount;
        private readonly string _sqlParameterPrefix = "pt" + System.Threading.Interlocked.Increment(ref _sqlParameterFilterCount) + "_";

        /// <summary>
        /// Keeps the value as an SQL parameter of this filter and returns its placeholder; the same
        /// name given again replaces the value.
        /// </summary>
        internal string AddSqlParameter(string name, object value)
        {
            var key = _sqlParameterPrefix + name;
            SqlParameters[key] = value;
            return "@" + key;
        }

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
