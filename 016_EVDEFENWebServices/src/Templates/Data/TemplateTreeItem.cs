/*
 * Builds folder tree entries for email and HTTP notification templates. Each Create overload
 * copies the template's id, name, save time and author into the base item. It then sets the type
 * and template group and marks whether the name or the content matches the search text. Email
 * entries also hold one summary per part; HTTP entries keep an empty part list. Scheme lists start
 * empty and are filled by TemplateTreeService.
 */
using BrivoLio;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Services.Templates.Data;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor.DataFabric;

namespace EVDEFEN.Web.Services.Templates.Data;

public class TemplateTreeItem : FolderTreeItem
{
    // Private Constructors (1) 

    private TemplateTreeItem(string id, string name, DateTime modified, string modifiedBy)
        : base(id, name, modified, modifiedBy)
    {
        // Both lists start empty, so an entry that no scheme refers to carries an empty list
        // rather than null.
        PartInfoList = new List<TemplatePartInfo>();
        SchemeInfoList = new List<TemplateSchemeInfo>();
    }

    // Public Properties (5) 

    public IList<TemplatePartInfo> PartInfoList { get; set; }

    public IList<TemplateSchemeInfo> SchemeInfoList { get; set; }

    public TemplateType Type { get; set; }
    public string GroupsType { get; set; }

    public string GroupsTypeName { get; set; }

    // Public Methods (2) 

    public static TemplateTreeItem Create(EmailTemplate template, string search)
    {
        List<TemplatePartInfo> partInfoList = template.Templates.Values.Select(n => new TemplatePartInfo
        {
            Culture = n.Culture,
            LastSave = n.LastSave,
            Author = n.Author,
        }).ToList();
        TemplateTreeItem treeItem = new(template.Id, template.Name, template.LastSave, template.Author)
        {
            Type = TemplateType.Email, PartInfoList = partInfoList
        };

        // SearchMatch is set only for a non-empty search; otherwise it keeps the base class value.
        if (search.IsNotEmpty()) treeItem.SearchMatch = AssignSearchMatch(template, search);

        // The group comes from the template's allowed variable groups and is then turned into a
        // display name.
        treeItem.GroupsType = TemplateGroups.FindGroup(TemplateType.Email, template.AllowedVariableGroups);
        treeItem.GroupsTypeName = TemplateGroups.GetTemplateGroupName(treeItem.GroupsType);

        return treeItem;
    }

    private static FolderTreeSearchMatch AssignSearchMatch(EmailTemplate template, string search)
    {
        FolderTreeSearchMatch searchMatch = FolderTreeSearchMatch.None;

        if (template.Name.IsMatch(search)) searchMatch |= FolderTreeSearchMatch.Name;

        // Any of the four texts may be absent and then counts as no match. The loop stops at the
        // first matching part, since the loop can only add Body. Example: a name match plus a body
        // match in any part gives Name | Body.
        foreach (EmailTemplatePart part in template.Templates.Values)
            if ((part.Subject?.TemplateString.IsMatch(search) ?? false)
                || (part.Body?.TemplateString.IsMatch(search) ?? false)
                || (part.PdfName?.TemplateString.IsMatch(search) ?? false)
                || (part.PdfBody?.TemplateString.IsMatch(search) ?? false))
            {
                searchMatch |= FolderTreeSearchMatch.Body;
                break;
            }

        return searchMatch;
    }

    public static TemplateTreeItem Create(HttpNotificationTemplate template, string search)
    {
        TemplateTreeItem treeItem = new(template.Id, template.Name, template.LastSave, template.LastSaveBy)
            { Type = TemplateType.HttpNotification };

        if (search.IsNotEmpty()) treeItem.SearchMatch = AssignSearchMatch(template, search);

        treeItem.GroupsType = TemplateGroups.FindGroup(TemplateType.HttpNotification, template.AllowedVariableGroups);
        treeItem.GroupsTypeName = TemplateGroups.GetTemplateGroupName(treeItem.GroupsType);

        return treeItem;
    }

    private static FolderTreeSearchMatch AssignSearchMatch(HttpNotificationTemplate template,
        string search)
    {
        FolderTreeSearchMatch searchMatch = FolderTreeSearchMatch.None;

        if (template.Name.IsMatch(search)) searchMatch |= FolderTreeSearchMatch.Name;
        if (template.Message.IsMatch(search)) searchMatch |= FolderTreeSearchMatch.Body;

        return searchMatch;
    }
}
