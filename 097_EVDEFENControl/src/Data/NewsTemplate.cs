/*
 * Editable HTML template for one news type and template type, with its name, description, and the
 * user and UTC time of the last edit.
 */
using System.Text.Json.Serialization;
using EVDEFEN.News.Base;

namespace EVDEFEN.Control.Data;

public class NewsTemplate
{
    public NewsTemplate () { }

    [JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public NewsTemplate ( long id, NewsTypeEnum newsType, NewsTemplateTypeEnum templateType, string name, DateTime editedUtc, string editedBy, string? description, string html )
    {
        Id = id;
        NewsType = newsType;
        Name = name;
        EditedUtc = editedUtc;
        EditedBy = editedBy;
        Description = description;
        Html = html;
        TemplateType = templateType;
    }

    /// <summary>
    /// Makes an unsaved copy: Id 0, "(cloned)" added straight onto the name (for example "Weekly"
    /// becomes "Weekly(cloned)"), and the current time with the caller as editor.
    /// </summary>
    public NewsTemplate ( NewsTemplate original, string userName ) : this ( 0, original.NewsType, original.TemplateType, original.Name + "(cloned)", DateTime.UtcNow, userName, original.Description,
        original.Html )
    {
    }

    /// <summary>
    /// Starts a blank template of the chosen types, stamped with now and the caller.
    /// </summary>
    public NewsTemplate ( NewsTypeEnum newsType, NewsTemplateTypeEnum templateType, string userName )
    {
        NewsType = newsType;
        TemplateType = templateType;
        EditedUtc = DateTime.UtcNow;
        EditedBy = userName;
    }

    /// <summary>
    /// Leaves both types at their enum defaults.
    /// </summary>
    public NewsTemplate ( string userName )
    {
        EditedUtc = DateTime.UtcNow;
        EditedBy = userName;
    }

    public long Id { get; set; }
    public NewsTypeEnum NewsType { get; set; }

    public NewsTemplateTypeEnum TemplateType { get; set; }

    public string Name { get; set; } = string.Empty;

    public DateTime EditedUtc { get; set; }

    public string EditedBy { get; set; } = string.Empty;

    public string? Description { get; set; }

    public string Html { get; set; } = string.Empty;
}
