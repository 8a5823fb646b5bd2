namespace BrivoLio.DataFabricLib;

/// <summary>
/// Names shared by settings and their editors.
/// </summary>
public static class DataFabricConstants
{
    /// <summary>
    /// Resource set holding the display texts of settings values.
    /// </summary>
    public const string DISPLAYRESOURCESNS = "BrivoLio.Settings.Resources.DisplayResources";
}
