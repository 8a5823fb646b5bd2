namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
/// The names are used as written; EM is 0 and is the default.
/// </summary>
public enum SabreEmailNotificationTypeEnum
{
    EM,

    EMT,

    EMTP,

    EMI,

    EMX,

    EMXP
}
