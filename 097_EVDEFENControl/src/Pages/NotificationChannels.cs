/*
 * Blazor page, routed at /notificationchannels and requiring authorization, that lists the
 * notification channel types for the cascaded host and shows one NotificationChannel editor per
 * type. OnInitializedAsync sets read-only mode from the user's roles. OnParametersSetAsync then
 * loads the type list through the injected API and records any error. BuildRenderTree shows only a
 * warning when an error is set. Otherwise it shows the optional read-only notice, a link list and
 * the editors, all driven by ChannelTypes.
 */
using System;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using EVDEFEN.Control.Services;
using EVDEFEN.Control.Shared.NotificationChannels;

namespace EVDEFEN.Control.Pages
{
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Route("/notificationchannels")]
    public class NotificationChannels : ComponentBase
    {
        /// <summary>
        /// ShouldRender returns this flag. It is set true at the end of OnParametersSetAsync and
        /// never cleared.
        /// </summary>
        private bool _shouldRender;
        /// <summary>
        /// When non-null, the page shows only this warning. It holds a host message, the API's
        /// LastError or an exception message.
        /// </summary>
        private string _getError;
        /// <summary>
        /// True unless the user is in the admin or customizer role. Each child editor receives it
        /// as IsDisabled.
        /// </summary>
        private bool _isDisabled;

        /// <summary>
        /// Cascaded by the name "Host". A null, empty or whitespace value gives "Host not selected"
        /// instead of a load.
        /// </summary>
        [CascadingParameter(Name = "Host")]
        private string Host { get; set; }

        [CascadingParameter]
        private Task<AuthenticationState> authenticationState { get; set; }

        /// <summary>
        /// Null while loading or after a failed load, so rendering stops after the alerts.
        /// </summary>
        private string[] ChannelTypes { get; set; }

        [Inject]
        private IJSRuntime JsRuntime { get; set; } = null;

        [Inject]
        private GuardApiNotificationChannel Api { get; set; } = null;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                titleBuilder.AddContent(2, "Notification channels");
            }));
            builder.CloseComponent();

            if (_getError != null)
            {
                builder.OpenComponent<Alert>(3);
                builder.AddComponentParameter(4, "Color", Color.Warning);
                builder.AddAttribute(5, "ChildContent", (RenderFragment)(errorBuilder =>
                {
                    errorBuilder.AddContent(6, _getError);
                }));
                builder.CloseComponent();
                // Returning here hides the read-only notice and the channel list whenever an error
                // is set.
                return;
            }

            if (_isDisabled)
            {
                builder.OpenComponent<Alert>(7);
                builder.AddComponentParameter(8, "Color", Color.Info);
                builder.AddAttribute(9, "ChildContent", (RenderFragment)(infoBuilder =>
                {
                    infoBuilder.AddContent(10, "Read-only mode. To edit, you must be in user groups \"Admin\" or \"Customizer\".");
                }));
                builder.CloseComponent();
            }

            if (ChannelTypes == null)
            {
                return;
            }

            builder.OpenElement(11, "ul");
            foreach (var channelType in ChannelTypes)
            {
                builder.OpenElement(12, "li");
                builder.OpenComponent<Anchor>(13);
                // The anchor target is the type name, the same string passed as ChannelType to the
                // matching editor below.
                builder.AddComponentParameter(14, "Target", channelType);
                builder.AddAttribute(15, "ChildContent", (RenderFragment)(anchorBuilder =>
                {
                    anchorBuilder.AddContent(16, channelType);
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(17, "\n        ");
            builder.OpenElement(18, "div");
            foreach (var channelType in ChannelTypes)
            {
                builder.OpenComponent<NotificationChannel>(19);
                builder.AddComponentParameter(20, "ChannelType", channelType);
                builder.AddComponentParameter(21, "IsDisabled", _isDisabled);
                builder.CloseComponent();
            }
            builder.CloseElement();
        }

        protected override bool ShouldRender() => _shouldRender;

        protected override async Task OnInitializedAsync()
        {
            // Starts read-only so a missing authentication state leaves editing locked.
            _isDisabled = true;
            if (authenticationState != null)
            {
                var authState = await authenticationState;
                ClaimsPrincipal user = authState.User;
                // For a user only in "customizer", the first term is true and the second false, so
                // _isDisabled becomes false.
                _isDisabled = !(user?.IsInRole("admin") ?? false) && !(user?.IsInRole("customizer") ?? false);
            }
            await base.OnInitializedAsync();
        }

        protected override async Task OnParametersSetAsync()
        {
            if (!string.IsNullOrWhiteSpace(Host))
            {
                await LoadParametersAsync();
            }
            else
            {
                _getError = "Host not selected";
            }
            // Enables re-rendering after the first parameter pass, even when an error was
            // recorded.
            _shouldRender = true;
        }

        private async Task LoadParametersAsync()
        {
            // Clearing the list before the fetch blanks the links and editors while the request
            // runs. The queued StateHasChanged is not awaited.
            ChannelTypes = null;
            _ = InvokeAsync(StateHasChanged);
            try
            {
                if (!string.IsNullOrWhiteSpace(Host))
                {
                    ChannelTypes = await Api.GetNotificationChannelTypesAsync(Host, default(CancellationToken));
                    _ = InvokeAsync(StateHasChanged);
                    // Set after every completed call, so an earlier error is replaced by whatever
                    // the API reports for this request.
                    _getError = Api.LastError;
                }
                else
                {
                    _getError = "Host not selected";
                }
            }
            catch (Exception ex)
            {
                // The exception message becomes the page warning, and ChannelTypes stays null.
                _getError = ex.Message;
            }
        }
    }
}
