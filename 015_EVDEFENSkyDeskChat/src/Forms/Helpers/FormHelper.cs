/*
 * Holds fixed user-facing messages for PNR and GDS prompts and for booking load failures as string
 * constants; the class has no other members.
 */
namespace EVDEFEN.SkyDesk.Chat.Forms.Helpers;

public class FormHelper
{
	public const string ProvidePnr = "Please provide the PNR.";

	public const string BookingNotFound = "PNR not found.";

	public const string ProvideCorrectGdsAndPnr = "Please provide the correct PNR and GDS.";

	public const string BookingNotFoundProvideCorrectGdsAndPnr = "PNR not found in the selected GDS. Please provide the correct PNR and GDS.";

	public const string BookingNotAccessible = "The reservation is no longer available in the GDS.";

	public const string BookingFailedProvideCorrectGdsAndPnr = "Unable to load PNR in the selected GDS. Please provide the correct PNR and GDS.";

	public const string ProvideGds = "Please select the GDS where this PNR was created.";

	/// <summary>
	/// The quotation marks around New chat are escaped so the message shows them literally.
	/// </summary>
	public const string SelectNewChat = "Select \"New chat\" to start conversation with another PNR.";
}
