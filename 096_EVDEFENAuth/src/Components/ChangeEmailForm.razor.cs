/*
 * Lets the signed-in user ask to change their email address and mails a confirmation link to the
 * new address. OnInitializedAsync loads the account from the current HTTP user's claims, and until
 * it is loaded only a localized loading text renders. The render tree is built by hand: a
 * Bootstrap card holding an EditForm over _model, whose content comes from BuildFormContent. A
 * valid submit rejects addresses that already belong to an account. Otherwise, if the address
 * differs from the current one, it sends the change-email token to it, with _isLoading driving the
 * button's disabled state and spinner meanwhile.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Claims;
using System.Text;
using System.Text.Encodings.Web;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.UI.Services;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Localization;
using EVDEFEN.Auth.Data;
using EVDEFEN.Auth.Models;

namespace EVDEFEN.Auth.Components;

public class ChangeEmailForm : ComponentBase
{
    [Inject] IStringLocalizer<Language> _localizer { get; set; } = default!;

    /// <summary>
    /// Bound to the EditForm and to the new-email input; its data annotations decide whether
    /// OnValidSubmit runs at all.
    /// </summary>
    private readonly ChangeEmailModel _model = new();
    /// <summary>
    /// Null until OnInitializedAsync finishes, and BuildRenderTree uses that null to show the
    /// loading text instead of the form.
    /// </summary>
    private ApplicationUser? _user;
    private bool _isLoading = false;

    [Inject, NotNull] UserManager<ApplicationUser>? UserManager { get; set; }

    [Inject, NotNull] IHttpContextAccessor? Context { get; set; }

    [Inject, NotNull] NavigationManager? NavigationManager { get; set; }

    [Inject, NotNull] IEmailSender? EmailService { get; set; }

    [Inject] public MessageService MessageService { [return: NotNull] get; set; } = default!;

    protected override async Task OnInitializedAsync()
    {
        // Prefers the name-identifier claim and falls back to the "sub" claim when the principal
        // lacks it.
        var id = Context.HttpContext?.User.FindFirstValue(ClaimTypes.NameIdentifier) ??
                 Context.HttpContext?.User.FindFirstValue("sub");
        var user = await UserManager.FindByIdAsync(id);
        _user = user;
    }

    private async void OnValidSubmit()
    {
        _isLoading = true;

        // FindByEmailAsync compares normalized addresses, so entering the user's own current
        // address also finds an account and takes the "taken" branch.
        var isEmailRegistered = await UserManager.FindByEmailAsync(_model.NewEmail);

        if (isEmailRegistered != null)
        {
            await MessageService.Show(new MessageOption
            {
                Content = "This email is already taken.",
                Icon = "fa-solid fa-circle-info",
                ShowDismiss = true,
                Color = Color.Danger,
                IsAutoHide = false
            });
        }
        else if (_model.NewEmail != _user.Email)
        {
            await SendEmailChangeConfirmationAsync(_user, _model.NewEmail);

            await MessageService.Show(new MessageOption
            {
                Content = "Check you inbox to confirm new email.",
                Icon = "fa-solid fa-circle-info",
                ShowDismiss = true,
                Color = Color.Success,
                IsAutoHide = false
            });
        }

        // The EventCallback re-renders once the handler first yields, which shows the spinner;
        // this later part runs after that render, so it must request its own.
        _isLoading = false;
        StateHasChanged();
    }

    private async Task SendEmailChangeConfirmationAsync(ApplicationUser user, string? newEmail)
    {
        var baseUri = NavigationManager.BaseUri;
        // The token is tied to both this user and this exact new address, so the confirmation
        // endpoint can check the pair.
        var code = await UserManager.GenerateChangeEmailTokenAsync(user, newEmail);
        // Identity tokens may contain characters such as '+' and '/', so they are
        // Base64Url-encoded to travel unchanged in the query string.
        code = WebEncoders.Base64UrlEncode(Encoding.UTF8.GetBytes(code));
        // NavigationManager.BaseUri always ends with '/', so the relative path is appended without
        // a separator.
        var callbackUrl = $"{baseUri}Identity/Account/ConfirmEmailChange?userId={user.Id}&email={Uri.EscapeDataString(newEmail ?? string.Empty)}&code={code}";
        // The message goes to the new address, so only whoever controls that mailbox can approve the
        // change.
        await EmailService.SendEmailAsync(newEmail!, "Confirm email change",
            $"Please confirm email change and <a href='{HtmlEncoder.Default.Encode(callbackUrl)}'> click here</a>.");
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence number 0 is used only in this early-return branch, and the form tree starts at
        // 1.
        if (_user == null)
        {
            builder.AddContent(0, _localizer["Loading"].Value);
            return;
        }

        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "card");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "card-body");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "row");
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "col-md-4");

        // The child content ignores the EditContext argument and always renders BuildFormContent,
        // which reads _model and _user directly.
        builder.OpenComponent<EditForm>(9);
        builder.AddComponentParameter(10, nameof(EditForm.Model), _model);
        builder.AddComponentParameter(11, nameof(EditForm.OnValidSubmit),
            EventCallback.Factory.Create<EditContext>(this, OnValidSubmit));
        builder.AddComponentParameter(12, nameof(EditForm.ChildContent),
            (RenderFragment<EditContext>)(_ => BuildFormContent));
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        // Closes the col-md-4, row, card-body and card divs, in the reverse order they were
        // opened.
        builder.CloseElement();
    }

    private void BuildFormContent(RenderTreeBuilder builder)
    {
        // Runs _model's data-annotation rules on submit, which is what lets EditForm decide
        // whether to raise OnValidSubmit.
        builder.OpenComponent<DataAnnotationsValidator>(0);
        builder.CloseComponent();

        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "form-floating mb-3");
        // This input is disabled and only displays the current address; InputText still requires
        // Value, ValueChanged and ValueExpression.
        builder.OpenComponent<InputText>(3);
        builder.AddComponentParameter(4, "class", "form-control");
        builder.AddComponentParameter(5, "id", "floatingCurrentEmail");
        builder.AddComponentParameter(6, "placeholder", _localizer["CurrentEmail"].Value);
        builder.AddComponentParameter(7, "disabled", true);
        builder.AddComponentParameter(8, nameof(InputText.Value), _user!.Email);
        builder.AddComponentParameter(9, nameof(InputText.ValueChanged),
            EventCallback.Factory.Create<string?>(this, value => _user!.Email = value));
        builder.AddComponentParameter(10, nameof(InputText.ValueExpression),
            (System.Linq.Expressions.Expression<Func<string?>>)(() => _user!.Email));
        builder.CloseComponent();
        builder.OpenElement(11, "label");
        builder.AddAttribute(12, "for", "floatingCurrentEmail");
        builder.AddContent(13, _localizer["CurrentEmail"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "form-floating mb-3");
        builder.OpenComponent<InputText>(16);
        builder.AddComponentParameter(17, "class", "form-control");
        builder.AddComponentParameter(18, "id", "floatingNewEmail");
        builder.AddComponentParameter(19, "placeholder", _localizer["NewEmail"].Value);
        builder.AddComponentParameter(20, nameof(InputText.Value), _model.NewEmail);
        builder.AddComponentParameter(21, nameof(InputText.ValueChanged),
            EventCallback.Factory.Create<string?>(this, value => _model.NewEmail = value));
        builder.AddComponentParameter(22, nameof(InputText.ValueExpression),
            (System.Linq.Expressions.Expression<Func<string?>>)(() => _model.NewEmail));
        builder.CloseComponent();
        builder.OpenElement(23, "label");
        builder.AddAttribute(24, "for", "floatingNewEmail");
        builder.AddContent(25, _localizer["NewEmail"].Value);
        builder.CloseElement();
        // Shows errors for the NewEmail field, matched through the same expression that is given
        // to that input's ValueExpression.
        builder.OpenComponent<ValidationMessage<string?>>(26);
        builder.AddComponentParameter(27, nameof(ValidationMessage<string?>.For),
            (System.Linq.Expressions.Expression<Func<string?>>)(() => _model.NewEmail));
        builder.CloseComponent();
        builder.CloseElement();

        builder.OpenElement(28, "div");
        builder.AddAttribute(29, "class", "d-grid mb-2");
        // With no type attribute, a button inside a form submits it, which triggers the EditForm
        // submit.
        builder.OpenElement(30, "button");
        // Blazor leaves a false boolean attribute out of the markup, so the button is only
        // disabled while a submit is running.
        builder.AddAttribute(31, "disabled", _isLoading);
        builder.AddAttribute(32, "class", "btn btn-lg btn-primary btn-login fw-bold text-uppercase");
        builder.AddContent(33, _localizer["Save"].Value);
        if (_isLoading)
        {
            builder.AddMarkupContent(34, "<span class=\"spinner-border spinner-border-sm mr-1\"></span>");
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}
