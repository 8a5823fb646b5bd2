/*
 * Gives the same zone-aware date range condition as the fixed-period filter, but it takes its
 * bounds from a relative period type.
 */
using JetBrains.Annotations;


namespace EVDEFEN.Analysis.DataFabric
{
	public class AccessTimeRelativeFilter : FilterBase
	{
		private RelativeDateFilterTypeEnum filterType;
		private string _timeZoneId;

		public AccessTimeRelativeFilter(RelativeDateFilterTypeEnum type, string timeZoneId = null)
		{
			filterType = type;
      _timeZoneId = timeZoneId;
    }

    public override string GetFilterPart(ClickhouseSimpleSourceBase baseClass, string tableAlias)
    {
      // The period is worked out from the type each time the condition is built, not in the
      // constructor. Its bounds are then written to the second and compared in the chosen zone.
      var (_start, _end) = filterType.ToPeriod();
      if (string.IsNullOrWhiteSpace(_timeZoneId))
      {
        _timeZoneId = BrivoLio.Settings.GlobalSettings.BackofficeTimezoneId;
      }
      var timeZoneId = ClickhouseSimpleSourceBase.EscapeString(_timeZoneId);
      return $"toDateTime({tableAlias}.{ baseClass.DateFieldName }, '{timeZoneId}') >= toDateTime('{_start:yyyy-MM-dd HH:mm:ss}', '{timeZoneId}') and toDateTime({tableAlias}.{baseClass.DateFieldName}, '{timeZoneId}') < toDateTime('{_end:yyyy-MM-dd HH:mm:ss}', '{timeZoneId}')";
    }
  }
}
