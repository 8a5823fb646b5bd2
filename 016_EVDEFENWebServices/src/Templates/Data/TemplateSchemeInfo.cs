/*
 * A scheme that uses a template: its guid, version, name and stage id.
 */
namespace EVDEFEN.Web.Services.Templates.Data;

public class TemplateSchemeInfo
{
    public Guid Guid { get; set; }
    public int Version { get; set; }
    public string Name { get; set; }
    public string StageId { get; set; }
}
