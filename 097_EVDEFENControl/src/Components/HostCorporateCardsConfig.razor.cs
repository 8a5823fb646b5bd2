/*
 * Loads a host's corporate-cards configuration through GuardApiTgConfig, wraps it in an editable
 * data object and shows it in a collapsible card with a password field, a copy/paste control and a
 * save button. Every parameter set reloads the configuration and clears the unsaved-changes flag.
 * Editing the password sets that flag, which drives the reminder and the save button transitions.
 * Saving sends the edited configuration, replaces the local data with the returned one and shows a
 * success or error message; after an error it reloads from the host. Re-renders are skipped until
 * the first load completes, because ShouldRender returns a flag that is set only then.
 */
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;
using EVDEFEN.Control.Shared;
using VCard.Configuration;

namespace EVDEFEN.Control.Components;

public class HostCorporateCardsConfig : ComponentBase
{
    [Inject] GuardApiTgConfig GuardApi { get; set; } = null!;
    /// <summary>
    /// Stays null until a load runs with a non-blank Host. While it is null the form shows a
    /// spinner and SaveConfig returns at once.
    /// </summary>
    CorporateCardsConfigurationData? _corporateCardsData;
    string? _getError;
    /// <summary>
    /// Starts false and is set true after the first parameter load; nothing in this component sets
    /// it back to false.
    /// </summary>
    bool _shouldRender;

    /// <summary>
    /// ClipboardService object
    /// </summary>
    [Inject]
    BootstrapBlazor.Components.ClipboardService ClipboardService { get; set; } = null!;

    /// <summary>
    /// Message service
    /// </summary>
    [Inject] public MessageService MessageService { get; set; } = null!;

    /// <summary>
    /// Parameter
    /// </summary>
    [Parameter] public string Host { get; set; } = string.Empty;

    /// <summary>
    /// Parameter
    /// </summary>
    [Parameter] public bool IsDisabled { get; set; }

    protected override bool ShouldRender() => _shouldRender;

    /// <summary>
    /// Drives both Flash transitions. In this component it is set by password edits and cleared
    /// only when parameters are set.
    /// </summary>
    public bool ShowNeedSave { get; set; }

    /// <inheritdoc />
    protected override async Task OnParametersSetAsync()
    {
        await LoadParametersAsync();
        // Cleared after reloading so freshly loaded values are not marked unsaved. This also drops
        // any pending reminder whenever the parent passes parameters.
        ShowNeedSave = false;
        _shouldRender = true;
    }

    /// <summary>
    /// The function that runs when the form is validated.. 
    /// </summary>
    /// <param name="arg"></param>
    /// <returns></returns>
    Task OnValidSubmit(EditContext arg)
    {
        return SaveConfig();
    }

    async Task LoadParametersAsync()
    {
        // A blank Host leaves the current data unchanged, so on first load the spinner remains.
        if (string.IsNullOrWhiteSpace(Host))
        {
            _getError = "Host not selected";
            return;
        }

        // The as cast yields null when the result is not a CorporateCardsConfiguration. Both null
        // cases fall back to a new default configuration, so the form still appears.
        var corporateCardsConfig = await GuardApi.GetConfigAsync(Host, "CorporateCards") as CorporateCardsConfiguration;

        _corporateCardsData = corporateCardsConfig != null 
            ? new CorporateCardsConfigurationData(corporateCardsConfig) 
            : new CorporateCardsConfigurationData(new CorporateCardsConfiguration());
        _getError = GuardApi.LastError;
    }

    async Task SaveConfig()
    {
        // Returns without doing anything before data has loaded or while the component is
        // disabled.
        if (_corporateCardsData == null) return;
        if(IsDisabled) return;
        
        var editedCorpCardsConfig = _corporateCardsData.GetCorporateCardsConfiguration();
        // The configuration returned by the call replaces the local data. A null or non-matching
        // result is replaced by a default configuration, as in LoadParametersAsync.
        var refreshedCardsConfig = await GuardApi.SetCorporateCardsConfigAsync(Host, editedCorpCardsConfig) as CorporateCardsConfiguration;
        _corporateCardsData = refreshedCardsConfig != null 
                    ? new CorporateCardsConfigurationData(refreshedCardsConfig) 
                    : new CorporateCardsConfigurationData(new CorporateCardsConfiguration());
        _getError = GuardApi.LastError;
        // Re-rendered before awaiting the message, so the refreshed data is visible while the
        // message is shown.
        StateHasChanged();
        // A null LastError counts as success. The success message hides itself after 1000 ms,
        // while the error message stays until dismissed.
        if (_getError == null)
        {
            await MessageService.Show(new MessageOption
            {
                Content = "Saved.",
                Icon = "fa-solid fa-circle-info",
                ShowDismiss = true,
                Color = Color.Success,
                IsAutoHide = true,
                Delay = 1000
            });
        }
        else
        {
            await MessageService.Show(new MessageOption
            {
                Content = _getError,
                Icon = "fa-solid fa-circle-error",
                ShowDismiss = true,
                Color = Color.Danger,
                IsAutoHide = false
            });
            // Reloading after an error replaces the default data assigned above with whatever the
            // host currently returns.
            await LoadParametersAsync();
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Card>(0);
        builder.AddComponentParameter(1, "IsCollapsible", true);
        builder.AddComponentParameter(2, "HeaderText", "Corporate Cards Configuration");
        builder.AddAttribute(3, "class", "mt-3");
        builder.AddComponentParameter(4, "Collapsed", true);
        builder.AddComponentParameter(5, "IsShadow", true);
        builder.AddComponentParameter(6, "HeaderTemplate", (RenderFragment)BuildHeader);
        builder.AddComponentParameter(7, "BodyTemplate", (RenderFragment)BuildBody);
        builder.CloseComponent();
    }

    void BuildHeader(RenderTreeBuilder builder)
    {
        // The reminder flashes for 3000 ms whenever ShowNeedSave is true.
        builder.OpenComponent<Transition>(0);
        builder.AddComponentParameter(1, "TransitionType", TransitionType.Flash);
        builder.AddComponentParameter(2, "Show", ShowNeedSave);
        builder.AddComponentParameter(3, "Duration", 3000);
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(content =>
            content.AddMarkupContent(0, "<div class=\"ms-auto\">Don't forget to Save!</div>")));
        builder.CloseComponent();

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "col-auto");
        // A pasted value replaces the data object wholesale but does not set ShowNeedSave.
        builder.OpenComponent<CopyPaste<CorporateCardsConfigurationData>>(7);
        builder.AddComponentParameter(8, "IsDisabled", IsDisabled);
        builder.AddComponentParameter(9, "Value", _corporateCardsData);
        builder.AddComponentParameter(10, "ValueChanged",
            EventCallback.Factory.Create<CorporateCardsConfigurationData>(this, value => _corporateCardsData = value));
        builder.CloseComponent();
        builder.CloseElement();
    }

    void BuildBody(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ValidateForm>(0);
        // The model is null before the first successful load, and BuildForm shows a spinner in
        // that case.
        builder.AddComponentParameter(1, "Model", _corporateCardsData);
        builder.AddComponentParameter(2, "OnValidSubmit", new Func<EditContext, Task>(OnValidSubmit));
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)BuildForm);
        builder.CloseComponent();
    }

    void BuildForm(RenderTreeBuilder builder)
    {
        if (_corporateCardsData != null)
        {
            builder.OpenComponent<BootstrapInputGroup>(0);
            builder.AddComponentParameter(1, "ChildContent", (RenderFragment)BuildPasswordGroup);
            builder.CloseComponent();
        }
        else
        {
            builder.OpenComponent<Spinner>(2);
            builder.CloseComponent();
        }

        // The save section is rendered only when data is loaded and the component is enabled. Its
        // visibility then follows ShowNeedSave through the transition.
        if (_corporateCardsData != null && !IsDisabled)
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "py-2");
            builder.OpenComponent<Transition>(5);
            builder.AddComponentParameter(6, "TransitionType", TransitionType.Flash);
            builder.AddComponentParameter(7, "Show", ShowNeedSave);
            builder.AddComponentParameter(8, "Duration", 3000);
            builder.AddComponentParameter(9, "ChildContent", (RenderFragment)BuildSaveButton);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }

    void BuildPasswordGroup(RenderTreeBuilder builder)
    {
        builder.OpenComponent<BootstrapInputGroupLabel>(0);
        builder.AddComponentParameter(1, "DisplayText", "Password");
        builder.CloseComponent();

        builder.OpenComponent<BootstrapInput<string>>(2);
        builder.AddComponentParameter(3, "IsDisabled", IsDisabled);
        builder.AddAttribute(4, "type", "password");
        // The null-forgiving operator relies on BuildForm rendering this group only when the data
        // is non-null.
        builder.AddComponentParameter(5, "Value", _corporateCardsData!.Password);
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<string>(this, value =>
        {
            _corporateCardsData!.Password = value;
            // Marking the form unsaved makes the reminder and the save button transition show.
            ShowNeedSave = true;
        }));
        // ValueExpression lets the form's validation identify the Password property.
        builder.AddComponentParameter(7, "ValueExpression", (Expression<Func<string>>)(() => _corporateCardsData!.Password));
        builder.CloseComponent();
    }

    void BuildSaveButton(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Button>(0);
        // A plain button type does not submit the form, so this click calls SaveConfig directly
        // rather than going through OnValidSubmit's validation.
        builder.AddComponentParameter(1, "ButtonType", ButtonType.Button);
        builder.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(SaveConfig)));
        builder.AddComponentParameter(3, "IsAsync", true);
        builder.AddComponentParameter(4, "Icon", "fa fa-save");
        builder.AddComponentParameter(5, "Text", "Save");
        builder.CloseComponent();
    }
}
