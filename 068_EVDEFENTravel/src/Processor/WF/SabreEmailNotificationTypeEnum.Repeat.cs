/*
 * Six email notification kinds with implicit int values 0 through 5.
 */
namespace EVDEFEN.Travel.Processor.WF
{
    public enum SabreEmailNotificationTypeEnum : int
    {
        EM,
        EMT,
        EMTP,
        EMI,
        EMX,
        EMXP
    }
}
