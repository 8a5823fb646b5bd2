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

    /// <summary>
    /// All three parts must match exactly, using ordinal string equality. A null other gives false
    /// unless all three of this instance's parts are also null.
    /// </summary>
    public bool IsSimilar(EmailTemplateLocation? other)
    {
        return EmailTemplateId == other?.EmailTemplateId && ParentStepId == other?.ParentStepId && Instance == other?.Instance;
    }
}
