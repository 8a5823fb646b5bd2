/*
 * Loads one personal notification from the guard API for the cascaded host and the given id, shows
 * it as an editable card, and sends it back when Save is clicked. OnInitializedAsync runs
 * LoadDataAsync only when the host is non-blank, then sets the flag that ShouldRender returns, so
 * re-renders asked for before that are skipped. BuildRenderTree hands the card's header and body
 * to RenderHeader and RenderBody. Their inputs write straight into the loaded object through
 * ValueChanged callbacks, and the email or Telegram child editor writes back into ChannelConfig.
 * SaveConfig posts that edited object and replaces it with whatever the API returns.
 */
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using EVDEFEN.Control.Components;
using EVDEFEN.Control.Services;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Notifiers.Email;
using EVDEFEN.Guard.Notifiers.Telegram;

#nullable disable

namespace EVDEFEN.Control.Shared.PersonalNotifications;

public class PersonalNotification : ComponentBase
{
    /// <summary>
    /// Returned by ShouldRender; it stays false until OnInitializedAsync has finished, including
    /// the awaited load.
    /// </summary>
    private bool _shouldRender;
    /// <summary>
    /// Outcome of the last load: the API's LastError after a call, "Host not selected" for a blank
    /// host, or an exception message.
    /// </summary>
    private string _getError;
    /// <summary>
    /// The notification under edit; child inputs change it in place, and SaveConfig swaps it for
    /// the API's returned object.
    /// </summary>
    private Guard.Base.PersonalNotification _personalNotification;

    /// <summary>
    /// Host cascaded under the name "Host"; when it is blank, loading and saving are both skipped.
    /// </summary>
    [CascadingParameter(Name = "Host")] string Host { get; set; }

    [Inject] private NavigationManager NavigationMgr { get; set; } = null!;

    [Inject] private IJSRuntime JsRuntime { get; set; } = null!;

    [Inject] private GuardApiPersonalNotification Api { get; set; } = null!;

    [Parameter] public long NotificationId { get; set; }

    /// <summary>
    /// When true, every input is disabled and the Save button is left out of the body.
    /// </summary>
    [Parameter] public bool IsDisabled { get; set; }


    protected override bool ShouldRender() => _shouldRender;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Until a notification is loaded, and also after a load or save that yields null, the
        // component emits nothing.
        if (_personalNotification == null) return;

        builder.OpenComponent<Card>(0);
        builder.AddAttribute(1, "class", "card mb-2");
        builder.AddAttribute(2, "HeaderTemplate", (RenderFragment)RenderHeader);
        // Sequence numbers must stay fixed for each source position so the diff can match frames;
        // 28 continues after the numbers used inside RenderHeader.
        builder.AddAttribute(28, "BodyTemplate", (RenderFragment)RenderBody);
        builder.CloseComponent();
    }

    private void RenderHeader(RenderTreeBuilder header)
    {
        header.AddMarkupContent(3, "<span class=\"p-2 text-black-50\">Person: </span>");
        header.OpenElement(4, "span");
        header.AddContent(5, _personalNotification.PersonName);
        header.CloseElement();
        header.AddMarkupContent(6, "\n            ");
        header.AddMarkupContent(7, "<span class=\"p-2 text-black-50\">Channel: </span>");
        header.OpenElement(8, "span");
        header.AddContent(9, _personalNotification.ChannelType);
        header.CloseElement();
        header.AddMarkupContent(10, "\n            ");
        header.OpenElement(11, "div");
        header.AddAttribute(12, "class", "row w-25 g-3 form-inline justify-content-end");
        header.OpenElement(13, "div");
        header.AddAttribute(14, "class", "col-auto justify-content-end");
        header.OpenComponent<BootstrapInputGroup>(15);
        header.AddAttribute(16, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<BootstrapInputGroupLabel>(17);
            group.AddAttribute(18, "DisplayText", "Enabled");
            group.CloseComponent();
            group.AddMarkupContent(19, "\n                        ");
            group.OpenComponent<Toggle>(20);
            group.AddAttribute(21, "Color", Color.Info);
            group.AddAttribute(22, "OnText", "On");
            group.AddAttribute(23, "OffText", "Off");
            group.AddAttribute(24, "IsDisabled", IsDisabled);
            // The toggle changes Enabled only on the local object; nothing reaches the server
            // until Save.
            group.AddAttribute(25, "Value", _personalNotification.Enabled);
            group.AddAttribute(26, "ValueChanged",
                EventCallback.Factory.Create<bool>(this, value => _personalNotification.Enabled = value));
            // ValueExpression names the bound property, which BootstrapBlazor inputs use to
            // identify the field.
            group.AddAttribute(27, "ValueExpression",
                (Expression<Func<bool>>)(() => _personalNotification.Enabled));
            group.CloseComponent();
        }));
        header.CloseComponent();
        header.CloseElement();
        header.CloseElement();
    }

    private void RenderBody(RenderTreeBuilder body)
    {
        body.OpenComponent<BootstrapInputGroup>(29);
        body.AddAttribute(30, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<BootstrapInputGroupLabel>(31);
            group.AddAttribute(32, "DisplayText", "Don't repeat notification interval:");
            group.CloseComponent();
            group.AddMarkupContent(33, "\n                ");
            group.OpenComponent<BootstrapInput<TimeSpan>>(34);
            group.AddAttribute(35, "IsDisabled", IsDisabled);
            // Edits the DontRepeatInterval TimeSpan in place, in the same way as the Enabled
            // toggle.
            group.AddAttribute(36, "Value", _personalNotification.DontRepeatInterval);
            group.AddAttribute(37, "ValueChanged",
                EventCallback.Factory.Create<TimeSpan>(this, value => _personalNotification.DontRepeatInterval = value));
            group.AddAttribute(38, "ValueExpression",
                (Expression<Func<TimeSpan>>)(() => _personalNotification.DontRepeatInterval));
            group.CloseComponent();
        }));
        body.CloseComponent();

        // The ChannelType string picks the editor: "Email" or "Telegram" get their own config
        // component, and any other value shows none. Both editors receive the ChannelConfig
        // dictionary and, through ValueChanged, assign the dictionary they report back to
        // ChannelConfig.
        if (_personalNotification.ChannelType == "Email")
        {
            body.OpenComponent<PersonalNotificationEmailConfig>(39);
            body.AddAttribute(40, "IsDisabled", IsDisabled);
            body.AddAttribute(41, "Value", _personalNotification.ChannelConfig);
            body.AddAttribute(42, "ValueChanged",
                EventCallback.Factory.Create<Dictionary<string, string>>(this, value => _personalNotification.ChannelConfig = value));
            body.CloseComponent();
        }
        else if (_personalNotification.ChannelType == "Telegram")
        {
            body.OpenComponent<PersonalNotificationTelegramConfig>(43);
            body.AddAttribute(44, "IsDisabled", IsDisabled);
            body.AddAttribute(45, "Value", _personalNotification.ChannelConfig);
            body.AddAttribute(46, "ValueChanged",
                EventCallback.Factory.Create<Dictionary<string, string>>(this, value => _personalNotification.ChannelConfig = value));
            body.CloseComponent();
        }

        // Only Value and IsDisabled are passed here, with no ValueChanged callback.
        body.OpenComponent<ProblemFilterEditor>(47);
        body.AddAttribute(48, "Value", _personalNotification.ProblemFilter);
        body.AddAttribute(49, "IsDisabled", IsDisabled);
        body.CloseComponent();

        if (!IsDisabled)
        {
            body.OpenElement(50, "div");
            body.AddAttribute(51, "class", "py-2");
            body.OpenComponent<Button>(52);
            body.AddAttribute(53, "ButtonType", ButtonType.Button);
            // IsAsync makes the button wait on the SaveConfig task.
            body.AddAttribute(54, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveConfig));
            body.AddAttribute(55, "IsAsync", true);
            body.AddAttribute(56, "Icon", "fa fa-save");
            body.AddAttribute(57, "Text", "Save");
            body.CloseComponent();
            body.CloseElement();
        }
    }

    protected override async Task OnInitializedAsync()
    {
        // Runs once per instance. If the host is blank at that moment, nothing is loaded, but
        // rendering is still enabled.
        if (!string.IsNullOrWhiteSpace(Host))
        {
            await LoadDataAsync();
        }

        _shouldRender = true;
    }

    /// <summary>
    /// InvokeAsync runs the reload on the renderer's synchronization context, so the field updates
    /// happen there.
    /// </summary>
    private void ControlOnPersonalNotificationChanged(object sender, EventArgs e)
    {
        // ReSharper disable once AsyncVoidLambda
        InvokeAsync(LoadDataAsync);
    }

    private async Task LoadDataAsync()
    {
        // On an exception, _personalNotification keeps its previous value and only _getError
        // changes. Neither branch calls StateHasChanged.
        try
        {
            if (!string.IsNullOrWhiteSpace(Host))
            {
                _personalNotification = await Api.GetPersonalNotificationAsync(Host, NotificationId);
                _getError = Api.LastError;
            }
            else
            {
                _getError = "Host not selected";
            }
        }
        catch (Exception ex)
        {
            _getError = ex.Message;
        }
    }

    private async Task SaveConfig()
    {
        // Does nothing without a loaded notification or a host. Otherwise the API's result becomes
        // the displayed object.
        if (_personalNotification == null || string.IsNullOrWhiteSpace(Host))
            return;
        _personalNotification = await Api.SavePersonalNotificationAsync(Host, _personalNotification);
    }
}
