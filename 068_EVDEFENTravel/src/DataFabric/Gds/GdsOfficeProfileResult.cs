/*
 * Result of reading a GDS office profile: either connection details, or only an error message
 * through the one-argument constructor.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public sealed record GdsOfficeProfileResult(bool IsConnected, string ErrorMessage, string HomeCityCode, string OfficeName, string IataCode, string Amid)
{
    public GdsOfficeProfileResult(string errorMessage) : this(default, errorMessage, default, default, default, default) { }

    public string DisplayMessage { get; init; }
}
