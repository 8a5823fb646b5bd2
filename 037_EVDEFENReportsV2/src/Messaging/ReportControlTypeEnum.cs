/*
 * Kinds of report control message, where Unknown is the zero default and StopProcessing is 1.
 */
namespace EVDEFEN.Reports.V2.Messaging
{
    public enum ReportControlTypeEnum
    {
        Unknown = 0,
        StopProcessing = 1
    }
}
