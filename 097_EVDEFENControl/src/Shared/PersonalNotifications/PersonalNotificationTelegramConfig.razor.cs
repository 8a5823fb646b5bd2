/*
 * Edits a Telegram channel configuration held as a string-to-string dictionary. Each parameter set
 * loads the Telegram chats from DbStorage into Chats and parses Value with
 * TelegramPersonalOptions.FromConfig. On the first set it subscribes to the options'
 * PropertyChanged; after that it copies only a changed ChatId. The rendered input only shows the
 * user's Telegram id, read-only, with a tooltip pointing to the auth site URL from TgAuthConfig. A
 * PropertyChanged raised by the options writes them back into Value and raises ValueChanged, and
 * Dispose removes that subscription.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Options;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Options;
using EVDEFEN.Guard.Notifiers.Telegram;
using Color = BootstrapBlazor.Components.Color;

namespace EVDEFEN.Control.Shared.PersonalNotifications;

public class PersonalNotificationTelegramConfig : ComponentBase, IDisposable
{

	[Parameter] public EventCallback<Dictionary<string, string>> ValueChanged { get; set; }

	[Parameter] public Dictionary<string, string> Value { get; set; }

    public TelegramPersonalOptions PersonalOptions { get; set; }

	[Inject] private IOptions<TgAuthConfig> AuthConfig { get; set; } = null;

    [Inject] private IDbStorage DbStorage { get; set; }

    /// <summary>
    /// Rebuilt from storage on each parameter set; each entry uses the chat id string as its value
    /// and the chat name as its text.
    /// </summary>
    private IEnumerable<SelectedItem> Chats { get; set; }

	[Parameter] public bool IsDisabled { get; set; }

    /// <summary>
    /// Shown read-only; when it is blank, the input is marked invalid and the tooltip says the id
    /// is required.
    /// </summary>
    [Parameter] public string UserTelegram { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (PersonalOptions == null) return;

        builder.OpenComponent<BootstrapInputGroup>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<BootstrapInputGroupLabel>(2);
            group.AddAttribute(3, "DisplayText", "Telegram id");
            group.CloseComponent();
            group.AddMarkupContent(4, "\n        ");
            group.OpenComponent<Tooltip>(5);
            group.AddAttribute(6, "Title", TooltipTitle);
            group.AddAttribute(7, "IsHtml", true);
            group.AddAttribute(8, "ChildContent", (RenderFragment)(tip =>
            {
                var missingId = string.IsNullOrWhiteSpace(UserTelegram);
                tip.OpenComponent<BootstrapInput<string>>(9);
                // Always disabled and read-only, so the ValueChanged below only sets the local
                // property and never the options or Value.
                tip.AddAttribute(10, "IsDisabled", true);
                tip.AddAttribute(11, "readonly", "true");
                tip.AddAttribute(12, "class", missingId ? "is-invalid" : "");
                tip.AddAttribute(13, "Color", missingId ? Color.Warning : Color.None);
                tip.AddAttribute(14, "Value", UserTelegram);
                tip.AddAttribute(15, "ValueChanged",
                    EventCallback.Factory.Create<string>(this, value => UserTelegram = value));
                tip.AddAttribute(16, "ValueExpression", (Expression<Func<string>>)(() => UserTelegram));
                tip.CloseComponent();
            }));
            group.CloseComponent();
        }));
        builder.CloseComponent();
    }

    protected override async Task OnParametersSetAsync()
    {
        // This database query runs on every parameter set, before the options are parsed.
        var chats = await DbStorage.GetTelegramChatsAsync();
        Chats = chats.Select(x => new SelectedItem(x.Id.ToString(), x.Name)).ToArray();

        var newOptions = TelegramPersonalOptions.FromConfig(Value);

        if (PersonalOptions == null)
        {
            PersonalOptions = newOptions;
            PersonalOptions.PropertyChanged += PersonalOptionsOnPropertyChanged;
        }
        else
        {
            // Only ChatId is kept in sync, and only when it differs, so an unchanged value does
            // not assign or notify.
            if (PersonalOptions.ChatId != newOptions.ChatId) PersonalOptions.ChatId = newOptions.ChatId;
        }
        await base.OnParametersSetAsync();
    }

    private void PersonalOptionsOnPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
        if (PersonalOptions == null) return;
        // Writes into the caller's dictionary in place; the ValueChanged task is not awaited.
        TelegramPersonalOptions.Update(Value, PersonalOptions);
        ValueChanged.InvokeAsync(Value);
    }

    /// <summary>
    /// Chooses the "required" or "can be changed" message from UserTelegram. Both messages link to
    /// AuthConfig.Value.Url in a new tab.
    /// </summary>
    public string TooltipTitle => string.IsNullOrWhiteSpace(UserTelegram) ? 
        $"Telegram id is required!<br/>Telegram id should be entered on <a href=\"{AuthConfig.Value.Url}\" target=\"_blank\">EVDEFEN.Auth site</a>" : 
        $"Telegram id can be changed on <a href=\"{AuthConfig.Value.Url}\" target=\"_blank\">EVDEFEN.Auth site</a>";

    public void Dispose()
    {
        // Disconnect "PropertyChanged" event
        try
        {
            // A JSDisconnectedException thrown here is swallowed so that disposal still completes.
            if (PersonalOptions != null) PersonalOptions.PropertyChanged -= PersonalOptionsOnPropertyChanged;
        }
        catch (Microsoft.JSInterop.JSDisconnectedException)
        {
        }
    }
}
