namespace EVDEFEN.SkyDesk.Chat.Messages.Helpers;

/// <summary>
/// Provides consistent error messages across the travel service layer.
/// </summary>
public static class MessageHelper {

    /// <summary>
    /// Returns a standardized message for when a PNR (booking reference) cannot be found.
    /// </summary>
    /// <param name="pnr">The Passenger Name Record or booking reference that was not found.</param>
    public static string GetPnrNotFoundMessage(string pnr) => $"Reservation {pnr} not found.";

    /// <summary>
    /// Returns a standardized message indicating the remark was successfully added.
    /// </summary>
    public const string RemarkWasAdded = "Remark has been added.";
}
