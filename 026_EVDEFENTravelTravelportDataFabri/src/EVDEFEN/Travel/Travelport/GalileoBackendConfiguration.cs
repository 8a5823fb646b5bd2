using System.ComponentModel.DataAnnotations;
using BrivoLio.Configuration;
using BelbeRix;
using EVDEFEN.Travel.Travelport.DataFabric;

namespace EVDEFEN.Travel.Travelport;

/// <summary>
/// Configuration class for Galileo/Travelport backend.
/// </summary>
public class GalileoBackendConfiguration : BackendConfiguration
{
    /// <summary>
    /// Initializes a new instance of the <see cref="GalileoBackendConfiguration"/> class.
    /// </summary>
    public GalileoBackendConfiguration()
        : base(typeof(EVDEFEN.Travel.Travelport.DataFabric.GalileoBackend).GetFullName(), "Galileo")
    {

        BaseUrl = "https://emea.universal-api.travelport.com/B2BGateway/connect/uAPI/";
        OriginApplication = "UAPI";
    }
    /// <summary>
    /// Gets or sets the target branch.
    /// </summary>
    /// <value>
    /// The target branch.
    /// </value>
    [Display(Order = 1)]
    public string? TargetBranch { get; set; }

    /// <summary>
    /// Gets or sets the origin application.
    /// </summary>
    /// <value>
    /// The origin application.
    /// </value>
    [Display(Order = 2)]
    public string? OriginApplication { get; set; }

    /// <summary>
    /// Gets or sets the user.
    /// </summary>
    /// <value>
    /// The user.
    /// </value>
    [Display(Order = 3)]
    public string? User { get; set; }

    /// <summary>
    /// Gets or sets the password.
    /// </summary>
    /// <value>
    /// The password.
    /// </value>
    [Display(Order = 4)]
    public string? Password { get; set; }

    /// <summary>
    /// Gets or sets the PCC.
    /// </summary>
    /// <value>
    /// The PCC.
    /// </value>
    [Display(Order = 5)]
    public string? PCC { get; set; }

    /// <summary>
    /// Gets or sets the base URL.
    /// </summary>
    /// <value>
    /// The base URL.
    /// </value>
    [Display(Order = 6)]
    public string BaseUrl { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to close common pool on exit.
    /// </summary>
    /// <value>
    ///   <c>true</c> if close common pool on exit; otherwise, <c>false</c>.
    /// </value>
    [Display(Order = 7)]
    public bool CloseCommonPoolOnExit { get; set; }

    /// <summary>
    /// Applies the XML import.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="value">The value.</param>
    protected override void ApplyXmlImport(string key, string? value)
    {
        switch (key)
        {
            case nameof(TargetBranch):
                TargetBranch = value;
                break;
            case nameof(OriginApplication):
                OriginApplication = value;
                break;
            case nameof(User):
                User = value;
                break;
            case nameof(Password):
                Password = value;
                break;
            case "IPCC":
                PCC = value;
                break;
            case nameof(BaseUrl):
                BaseUrl = value;
                break;
            case "CloseCommonPoolOnExit":
                if (bool.TryParse(value, out bool res)) CloseCommonPoolOnExit = res;
                break;
        }
        base.ApplyXmlImport(key, value);
    }
}
