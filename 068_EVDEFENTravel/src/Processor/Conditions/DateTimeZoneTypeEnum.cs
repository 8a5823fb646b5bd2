/*
 * Time zone basis for date values: Local, Backoffice or Utc.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum DateTimeZoneTypeEnum
{
    Local,
    Backoffice,
    Utc
}
