/*
 * Renders a Blazor card holding a three-field password-change form and applies the change to the
 * signed-in user's account. BuildRenderTree wraps an EditForm whose content comes from
 * RenderFormContent, which calls RenderPasswordField once per field and binds each input to a
 * property of the shared _model. Once DataAnnotations validation passes, OnValidSubmit finds the
 * user by the identifier claim, asks UserManager to change the password and reports the outcome
 * through MessageService. The _isLoading flag links submit and rendering: while it is set, the
 * save button is disabled and shows a spinner.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Localization;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Claims;
using EVDEFEN.Auth.Data;
using EVDEFEN.Auth.Models;
using static EVDEFEN.Auth.Pages.Home;

namespace EVDEFEN.Auth.Components
{
    public class ChangePasswordForm : ComponentBase
    {
        [Inject]
        private IStringLocalizer<Language> _localizer { get; set; }

        [Inject]
        private UserManager<ApplicationUser> _userManager { get; set; }

        [Inject]
        private IHttpContextAccessor _context { get; set; }

        [Inject]
        [NotNull]
        public MessageService MessageService { get; set; }

        /// <summary>
        /// One instance lives as long as the component. The EditForm validates it and each input
        /// writes back to it, so OnValidSubmit reads exactly what the user typed.
        /// </summary>
        private ChangePasswordModel _model = new ChangePasswordModel();

        /// <summary>
        /// Set at the start of submit and cleared before the final re-render. RenderFormContent
        /// reads it for the button's disabled attribute and the spinner.
        /// </summary>
        private bool _isLoading = false;

        private async void OnValidSubmit()
        {
            _isLoading = true;

            // Tries the standard name-identifier claim first and falls back to "sub", so the id is
            // found under either claim name the sign-in produced.
            var id = _context.HttpContext.User.FindFirstValue("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier") ??
                     _context.HttpContext.User.FindFirstValue("sub");

            var user = await _userManager.FindByIdAsync(id);

            // The old password is checked before the new one is stored. Failures come back in
            // result.Errors rather than as exceptions, which feeds the two message branches below.
            var result = await _userManager.ChangePasswordAsync(user, _model.OldPassword, _model.NewPassword);

            if (result.Succeeded)
            {
                await MessageService.Show(new MessageOption()
                {
                    Content = "You have successfully changed your password.",
                    Icon = "fa-solid fa-circle-info",
                    ShowDismiss = true,
                    Color = Color.Success,
                    IsAutoHide = false
                });
            }
            else
            {
                await MessageService.Show(new MessageOption()
                {
                    Content = string.Join("\n", result.Errors.Select(x => x.Description)),
                    Icon = "fa-solid fa-circle-info",
                    ShowDismiss = true,
                    Color = Color.Danger,
                    IsAutoHide = false
                });
            }

            _isLoading = false;

            // Needed because the flag changed after awaits inside the handler. This re-render
            // clears the spinner and re-enables the button.
            StateHasChanged();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "card");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "card-body");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "row");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "col-md-4");

            builder.OpenComponent<EditForm>(8);
            builder.AddComponentParameter(9, "Model", _model);
            // EditForm invokes this only after validation passes. The EditContext argument is
            // dropped because the handler takes no parameters.
            builder.AddComponentParameter(10, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnValidSubmit));
            // The lambda ignores the EditContext and returns the RenderFormContent method group,
            // which matches the RenderFragment signature.
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment<EditContext>)(context => RenderFormContent));
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void RenderFormContent(RenderTreeBuilder builder)
        {
            // Hooks the model's validation attributes into the EditForm. This lets OnValidSubmit
            // fire only on valid input and gives the ValidationMessage components something to
            // show.
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();

            // Each region gives one helper call its own sequence scope. RenderPasswordField reuses
            // numbers 0 to 14 on every call, and these regions keep the three calls apart when
            // Blazor diffs the tree.
            builder.OpenRegion(1);
            RenderPasswordField(builder, "floatingOldPassword", "OldPassword",
                _model.OldPassword, value => _model.OldPassword = value, () => _model.OldPassword);
            builder.CloseRegion();

            builder.OpenRegion(2);
            RenderPasswordField(builder, "floatingNewPassword", "NewPassword",
                _model.NewPassword, value => _model.NewPassword = value, () => _model.NewPassword);
            builder.CloseRegion();

            builder.OpenRegion(3);
            RenderPasswordField(builder, "floatingConfirmPassword", "ConfirmPassword",
                _model.ConfirmPassword, value => _model.ConfirmPassword = value, () => _model.ConfirmPassword);
            builder.CloseRegion();

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "d-grid mb-2");
            builder.OpenElement(6, "button");
            // Blazor omits a boolean attribute when it is false and renders it when it is true.
            builder.AddAttribute(7, "disabled", _isLoading);
            builder.AddAttribute(8, "class", "btn btn-lg btn-primary btn-login fw-bold text-uppercase");
            builder.AddContent(9, _localizer["Save"].Value);
            if (_isLoading)
            {
                builder.AddMarkupContent(10, "<span class=\"spinner-border spinner-border-sm mr-1\"></span>");
            }
            builder.CloseElement();
            builder.CloseElement();
        }

        private void RenderPasswordField(RenderTreeBuilder builder, string id, string textKey, string value,
            Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "form-floating mb-3");

            builder.OpenComponent<InputText>(2);
            builder.AddComponentParameter(3, "type", "password");
            builder.AddComponentParameter(4, "class", "form-control");
            builder.AddComponentParameter(5, "id", id);
            builder.AddComponentParameter(6, "placeholder", _localizer[textKey]);
            builder.AddComponentParameter(7, "Value", value);
            // Together with Value, this makes the binding two-way: each change is written back to
            // _model through setValue.
            builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            // Lets InputText locate its field in the EditContext for validation state. The same
            // expression ties ValidationMessage to that field.
            builder.AddComponentParameter(9, "ValueExpression", valueExpression);
            builder.CloseComponent();

            builder.OpenElement(10, "label");
            builder.AddAttribute(11, "for", id);
            builder.AddContent(12, _localizer[textKey].Value);
            builder.CloseElement();

            builder.OpenComponent<ValidationMessage<string>>(13);
            builder.AddComponentParameter(14, "For", valueExpression);
            builder.CloseComponent();

            builder.CloseElement();
        }
    }
}
