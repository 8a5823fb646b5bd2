/*
 * Summary of one culture-specific template part: its culture, last save and author.
 */
namespace EVDEFEN.Web.Services.Templates.Data;

public class TemplatePartInfo
{
    public string Culture { get; set; }
    public DateTime LastSave { get; set; }
    public string Author { get; set; }
}
