/*
 * Builds a ClickHouse condition that keeps rows whose date field, read in a given time zone, falls
 * in the half-open range from start up to but not including end. When no zone is given, the
 * backoffice time zone setting is used.
 */
using System;

using JetBrains.Annotations;


namespace EVDEFEN.Analysis.DataFabric
{
	public class AccessTimePeriodFilter : FilterBase
	{
		private DateTime _start;
		private DateTime _end;
		private string _timeZoneId;

		public AccessTimePeriodFilter(DateTime start, DateTime end, string timeZoneId = null)
		{
			_start = start;
      _end = end;
      _timeZoneId = timeZoneId;

      Start = _start;
      End = _end;
    }
		

		public DateTime Start { get; }

    public DateTime End { get; }

    public override string GetFilterPart(ClickhouseSimpleSourceBase baseClass, string tableAlias)
    {

      if (string.IsNullOrWhiteSpace(_timeZoneId))
      {
        _timeZoneId = BrivoLio.Settings.GlobalSettings.BackofficeTimezoneId;
      }
      var timeZoneId = ClickhouseSimpleSourceBase.EscapeString(_timeZoneId);
      // Both sides are converted in the same zone and end is exclusive. Example: start at midnight
      // of one day and end at midnight of the next cover exactly that day, and a row stamped at
      // the second midnight is left out.
      return $"toDateTime({tableAlias}.{ baseClass.DateFieldName }, '{timeZoneId}') >= toDateTime('{_start:yyyy-MM-dd HH:mm:ss}', '{timeZoneId}') and toDateTime({tableAlias}.{baseClass.DateFieldName}, '{timeZoneId}') < toDateTime('{_end:yyyy-MM-dd HH:mm:ss}', '{timeZoneId}')";
    }
  }
}
