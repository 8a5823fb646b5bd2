/*
 * Identifies an email template by template id, parent step id and instance, and converts
 * implicitly to and from the single pipe-joined text form. IsSimilar compares the three fields
 * with plain string equality.
 */
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Mail;

/// <summary>
/// Represent emailTemplate key or locator.
/// </summary>
public class EmailTemplateLocation
{
    public EmailTemplateLocation(string emailTemplateId, string parentStepId, string instance)
    {
        EmailTemplateId = emailTemplateId;
        ParentStepId = parentStepId;
        Instance = instance;
    }

    public string EmailTemplateId { get; set; }

    public string ParentStepId { get; set; }

    public string Instance { get; set; }

    public override string ToString()
    {
        return $"EmailTemplateLocation: Instance={Instance}; TemplateId={EmailTemplateId}; ParentStep={ParentStepId}";
    }

    public bool IsSimilar(EmailTemplateLocation? other)
    {
        // When other is null, each other?.X is null, so the result is true only if all three of
        // this object's fields are null.
        return EmailTemplateId == other?.EmailTemplateId && ParentStepId == other?.ParentStepId && Instance == other?.Instance;
    }

    /// <summary>
    /// The form kept in Email.Template: "templateId|parentStepId|instance". A text without '|'
    /// (a plain template name) reads as a location with only the template id.
    /// </summary>
    public static implicit operator string?(EmailTemplateLocation? location) =>
        location == null ? null : $"{location.EmailTemplateId}|{location.ParentStepId}|{location.Instance}";

    /// <summary>
    /// Only text with exactly three pieces is split: "T1||inst" gives ("T1", null, "inst"), while
    /// "a|b" becomes a template id of "a|b" with the other two fields null.
    /// </summary>
    public static implicit operator EmailTemplateLocation?(string? text)
    {
        if (text == null) return null;
        var parts = text.Split('|');
        return parts.Length == 3
            ? new EmailTemplateLocation(NullIfEmpty(parts[0]), NullIfEmpty(parts[1]), NullIfEmpty(parts[2]))
            : new EmailTemplateLocation(text, null, null);
    }

    /// <summary>
    /// Empty pieces become null, so null fields written as empty text by the string conversion read
    /// back as null.
    /// </summary>
    private static string? NullIfEmpty(string value) => value.Length == 0 ? null : value;
}
