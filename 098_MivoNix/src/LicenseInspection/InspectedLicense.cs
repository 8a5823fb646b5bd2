using MivoNix.Common;
using MivoNix.Licenses;

namespace MivoNix.LicenseInspection;

/// <summary>
/// A license handed to an inspector, with what the inspector has to do with it.
/// </summary>
public sealed class InspectedLicense
{
    public InspectedLicense(License license, InspectionActionEnum action)
    {
        License = license;
        Action = action;
    }

    public License License { get; }

    public InspectionActionEnum Action { get; }

    public string LicenseToken => License.Token;

    public string LicenseData => License.Data;

    public string? LicenseOwnerToken => License.OwnerToken;
}
