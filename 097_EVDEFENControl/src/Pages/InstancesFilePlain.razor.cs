/*
 * Admin-only page that, each time its parameters are set, loads the global instances file as plain
 * text for the cascaded host, or records an error when no host is chosen.
 */
using Microsoft.AspNetCore.Components;
using EVDEFEN.Control.Services;

namespace EVDEFEN.Control.Pages
{
    [Microsoft.AspNetCore.Authorization.Authorize(Roles = "admin")]
    [Route("/instancesfplain")]
    public partial class InstancesFilePlain
    {
        [Inject]
        GuardApiTgConfig Api { get; set; } = null!;

        [CascadingParameter(Name = "Host")]
        string? Host { get; set; } = null!;


        string _text;
        string _getError;

        /// <summary>
        /// Runs on every parameter update, so changing the cascaded Host reloads the text.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            await LoadParametersAsync();
        }

        async Task LoadParametersAsync()
        {
            if (!string.IsNullOrWhiteSpace(Host))
            {
                _text = await Api.GetGlobalInstancesFile(Host);
                _getError = null;
            }
            else
            {
                // Only the error is set here; _text keeps whatever was loaded before.
                _getError = "Host not selected";
            }
        }
    }
}
