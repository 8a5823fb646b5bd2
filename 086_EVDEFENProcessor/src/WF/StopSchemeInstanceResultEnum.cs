/*
 * Three results of stopping a scheme instance, numbered 0 to 2.
 */
namespace EVDEFEN.Processor.WF
{
    public enum StopSchemeInstanceResultEnum
    {
        Stopped,
        Queued,
        Error
    }
}
