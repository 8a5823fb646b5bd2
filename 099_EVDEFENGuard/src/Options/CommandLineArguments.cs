using MivoNix.Common;

namespace EVDEFEN.Guard.Options;

/// <summary>
/// Values the guard's services take from its start.
/// </summary>
public static class CommandLineArguments
{
    /// <summary>
    /// The process licence the optimization events services ask the control core for before they
    /// take their mutex.
    /// </summary>
    public static LicenseTypeEnum LogN15 { get; set; } = LicenseTypeEnum.GlobalOptimizationBooster;
}
