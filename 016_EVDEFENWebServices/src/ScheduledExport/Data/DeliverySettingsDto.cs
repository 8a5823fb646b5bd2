/*
 * Carries delivery addresses; Emails starts as an empty array, not null.
 */
namespace EVDEFEN.Web.Services.ScheduledExport.Data;

public class DeliverySettingsDto
{
    public string[] Emails { get; set; } = System.Array.Empty<string>();
}
