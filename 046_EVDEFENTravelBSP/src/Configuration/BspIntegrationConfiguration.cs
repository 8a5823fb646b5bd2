/*
 * Settings for the BSP connector integration: it registers under a fixed display name and the
 * BspIntegration type, and exposes a country code, login credentials and a connection count for
 * the user to fill in, alongside a fixed site URL.
 */
using System.ComponentModel.DataAnnotations;
using BelbeRix;
using EVDEFEN.Processor.Configuration;

namespace EVDEFEN.Travel.BSP.Configuration;

public class BspIntegrationConfiguration : IntegrationConfiguration
{
    /// <summary>
    /// The base constructor gets the display name, the BspIntegration type name and its full name
    /// from GetFullName.
    /// </summary>
    public BspIntegrationConfiguration()
        : base("BSP connector", nameof(BspIntegration), typeof(BspIntegration).GetFullName())
    {
    }

    /// <summary>
    /// Get-only and fixed, so the address can't be changed through configuration.
    /// </summary>
    public string Url => "https://www.bsplink.iata.org/";

    /// <summary>
    /// The Display Order values of 10, 12, 13 and 14 set the relative order of the editable fields.
    /// </summary>
    [Display(Order = 10)]
    public string? CountryCode { get; set; }

    [Display(Order = 12)]
    public string? Login { get; set; }

    [Display(Order = 13)]
    public string? Password { get; set; }

    [Display(Order = 14)]
    public int SimultaneousConnections { get; set; }
}
