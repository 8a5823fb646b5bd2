namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens;

/// <summary>
/// Implicit values 0 to 3 follow declaration order; reordering members changes them.
/// </summary>
public enum Screen31ActionEnum
{
    /// <summary>
    /// Redisplay
    /// </summary>
    Redisplay,

    /// <summary>
    /// Additional
    /// </summary>
    Additional,

    /// <summary>
    /// Next
    /// </summary>
    Next,

    /// <summary>
    /// Update
    /// </summary>
    Update
}
