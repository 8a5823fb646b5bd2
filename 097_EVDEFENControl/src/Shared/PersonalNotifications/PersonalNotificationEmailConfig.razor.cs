/*
 * Edits an email channel configuration held as a string-to-string dictionary. OnParametersSet
 * parses Value with EmailPersonalOptions.FromConfig. On the first call it keeps the parsed object
 * and subscribes to its PropertyChanged. On later calls it copies across only the properties that
 * differ. The three inputs write into PersonalOptions. When that object raises PropertyChanged,
 * the handler writes the options back into the same Value dictionary through Update and reports it
 * through ValueChanged, and the parent stores it as its ChannelConfig.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MimeKit;
using EVDEFEN.Guard.Notifiers.Email;

// ReSharper disable PossibleNullReferenceException
#nullable disable

namespace EVDEFEN.Control.Shared.PersonalNotifications;

public class PersonalNotificationEmailConfig : ComponentBase
{

    /// <summary>
    /// HTML tooltip text (rendered with IsHtml) that lists the bracketed tags users may type into
    /// the subject.
    /// </summary>
    public string SubjectTooltip => new ("You can use the following tags that will be replaced by:\n" +
                                         "<ul>\n" +
                                         "<li>[STATE] - problem state:<br/>“ACTIVE” or “Inactive”.</li>\n" +
                                         "<li>[TYPE] - problem type.</li>\n" +
                                         "<li>[HOST] - name of the server with problem.</li>\n" +
                                         "</ul>");

	/// <summary>
	/// Invoked with the same dictionary instance received in Value, after it has been updated in
	/// place.
	/// </summary>
	[Parameter] public EventCallback<Dictionary<string, string>> ValueChanged { get; set; }

	[Parameter] public Dictionary<string, string> Value { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // PersonalOptions is created in OnParametersSet, so nothing is rendered before the first
        // parameter set.
        if (PersonalOptions == null) return;

        builder.OpenComponent<BootstrapInputGroup>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<BootstrapInputGroupLabel>(2);
            group.AddAttribute(3, "DisplayText", "To email:");
            group.CloseComponent();
            group.AddMarkupContent(4, "\n        ");
            group.OpenComponent<BootstrapInput<string>>(5);
            group.AddAttribute(6, "IsDisabled", IsDisabled);
            // Passed through as the HTML type attribute, so the browser shows an email input.
            group.AddAttribute(7, "type", "email");
            group.AddAttribute(8, "Value", PersonalOptions.ToEmail);
            group.AddAttribute(9, "ValueChanged",
                EventCallback.Factory.Create<string>(this, value => PersonalOptions.ToEmail = value));
            group.AddAttribute(10, "ValueExpression", (Expression<Func<string>>)(() => PersonalOptions.ToEmail));
            group.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(11, "\n    ");

        builder.OpenComponent<BootstrapInputGroup>(12);
        builder.AddAttribute(13, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<BootstrapInputGroupLabel>(14);
            group.AddAttribute(15, "DisplayText", "Subject:");
            group.CloseComponent();
            group.AddMarkupContent(16, "\n        ");
            group.OpenComponent<Tooltip>(17);
            group.AddAttribute(18, "Title", SubjectTooltip);
            group.AddAttribute(19, "IsHtml", true);
            group.AddAttribute(20, "CustomClass", "myTooltip");
            group.AddAttribute(21, "ChildContent", (RenderFragment)(tip =>
            {
                tip.OpenComponent<BootstrapInput<string>>(22);
                tip.AddAttribute(23, "IsDisabled", IsDisabled);
                tip.AddAttribute(24, "Value", PersonalOptions.Subject);
                tip.AddAttribute(25, "ValueChanged",
                    EventCallback.Factory.Create<string>(this, value => PersonalOptions.Subject = value));
                tip.AddAttribute(26, "ValueExpression", (Expression<Func<string>>)(() => PersonalOptions.Subject));
                tip.CloseComponent();
            }));
            group.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(27, "\n    ");

        builder.OpenComponent<BootstrapInputGroup>(28);
        builder.AddAttribute(29, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<BootstrapInputGroupLabel>(30);
            group.AddAttribute(31, "DisplayText", "Priority:");
            group.CloseComponent();
            group.AddMarkupContent(32, "\n        ");
            group.OpenComponent<Select<MessagePriority>>(33);
            group.AddAttribute(34, "IsDisabled", IsDisabled);
            // The priority is a MimeKit MessagePriority value stored on the options object.
            group.AddAttribute(35, "Value", PersonalOptions.MailPriority);
            group.AddAttribute(36, "ValueChanged",
                EventCallback.Factory.Create<MessagePriority>(this, value => PersonalOptions.MailPriority = value));
            group.AddAttribute(37, "ValueExpression",
                (Expression<Func<MessagePriority>>)(() => PersonalOptions.MailPriority));
            group.CloseComponent();
        }));
        builder.CloseComponent();
    }

    protected override void OnParametersSet()
    {
        // The dictionary is parsed again on every parameter set, even when only IsDisabled or
        // DefaultEmail changed.
        var newOptions = EmailPersonalOptions.FromConfig(Value);
        if (PersonalOptions == null)
        {
            PersonalOptions = newOptions;
            PersonalOptions.PropertyChanged += PersonalOptionsOnPropertyChanged;
        }
        else
        {
            // Only assign new property values to avoid infinity loop
            if (PersonalOptions.ToEmail != newOptions.ToEmail) PersonalOptions.ToEmail = newOptions.ToEmail;
            if (PersonalOptions.Subject != newOptions.Subject) PersonalOptions.Subject = newOptions.Subject;
            // Equals is used here to compare the MailPriority values.
            if (!Equals(PersonalOptions.MailPriority, newOptions.MailPriority)) PersonalOptions.MailPriority = newOptions.MailPriority;
        }

        // Example: if Value has no address and DefaultEmail is set, ToEmail becomes DefaultEmail.
        // If that assignment raises PropertyChanged, the default is also written into Value and
        // reported to the parent.
        if (string.IsNullOrEmpty(PersonalOptions.ToEmail)) PersonalOptions.ToEmail = DefaultEmail ?? string.Empty;

        base.OnParametersSet();
    }

    /// <summary>
    /// Created once and then mutated rather than replaced, so the single PropertyChanged
    /// subscription stays attached to the live object.
    /// </summary>
    public EmailPersonalOptions PersonalOptions { get; set; }

    [Parameter] public bool IsDisabled { get; set; }

    /// <summary>
    /// Fallback address used whenever the parsed configuration has an empty ToEmail.
    /// </summary>
    [Parameter] public string DefaultEmail { get; set; }

    private void PersonalOptionsOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (PersonalOptions == null) return;
        // Update writes into the caller's dictionary rather than a copy. The ValueChanged task is
        // not awaited.
        EmailPersonalOptions.Update(Value, PersonalOptions);
        ValueChanged.InvokeAsync(Value);
    }
}
