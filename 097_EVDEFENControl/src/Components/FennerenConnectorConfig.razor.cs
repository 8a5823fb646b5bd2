/*
 * Code-behind for a form that edits a required Config object and lets a parent run the form's
 * checks through Validate.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Travel.Fenneren;

namespace EVDEFEN.Control.Components;

public partial class FennerenConnectorConfig
{
    private ValidateForm _validator = null!;

    [Parameter, EditorRequired]
    public FennerenConnectorConfiguration Config { get; set; } = null!;

    [Parameter]
    public bool IsDisabled { get; set; } = false;

    /// <summary>
    /// The returned task yields the bound form's validation result.
    /// </summary>
    public Task<bool> Validate()
    {
        return _validator.ValidateAsync();
    }
}
