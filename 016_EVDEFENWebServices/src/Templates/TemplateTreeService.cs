/*
 * Builds the template folder tree for a user, optionally narrowed by search text and a template
 * group. GetTree loads the folders the user may see and picks email templates, HTTP notification
 * templates or both from the group's type. It wraps them as TemplateTreeItem entries, attaches the
 * workflow schemes that use each template, and hands folders and items to FolderTreeService.
 * Scheme lists come from one SQL query per template kind, grouped by template id with one entry
 * per scheme guid. The finished tree is then pruned by search or by group.
 */
using System.Data.Common;
using BrivoLio;
using BrivoLio.Services.EmailTemplates;
using BrivoLio.Services.Folders;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Services.Templates.Data;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor.DataFabric;
using EVDEFEN.Web.Services.Templates.Data;

namespace EVDEFEN.Web.Services.Templates;

public static class TemplateTreeService
{
    // Public Methods (1) 

    public static FolderTreeNode GetTree(string search, string group, string userName, DataContext context)
    {
        IList<Folder> folders = GetFolders(userName);
        List<FolderTreeItem> treeItems = new();
        TemplateType groupType = TemplateGroups.GetTemplateGroupType(group);

        // An empty group resolves to Undefined (All), which loads both kinds of template.
        if (groupType is TemplateType.Email or TemplateType.Undefined)
        {
            IList<EmailTemplate> templates = GetEmailTemplates(group, context);
            IEnumerable<FolderTreeItem> items = GetEmailTemplateTreeItems(templates, search, context);
            treeItems.AddRange(items);
        }

        if (groupType is TemplateType.HttpNotification or TemplateType.Undefined)
        {
            // The HTTP list is already narrowed by the search here; email templates are all loaded
            // and only marked by their search match.
            IEnumerable<HttpNotificationTemplate> templates = HttpNotificationTemplateService.GetList(search, group, context);
            IEnumerable<FolderTreeItem> items = GetHttpNotificationTemplateTreeItems(templates, search, context);
            treeItems.AddRange(items);
        }

        FolderTreeNode rootNode = FolderTreeService.GetTree(folders, treeItems);

        // Search takes priority. With a search the tree is cleaned against it, with only a group
        // its empty folders are removed, and with neither the full tree returns, empty folders
        // included.
        if (search.IsNotEmpty())
            FolderTreeService.CleanTree(rootNode, search);
        else if (group.IsNotEmpty())
            FolderTreeService.CleanEmptyFolders(rootNode);

        return rootNode;
    }

    // Private Methods (5) 

    private static IList<EmailTemplate> GetEmailTemplates(string group, DataContext context)
    {
        IList<EmailTemplate> templates;

        // A group selects templates by its variable groups; with no group every email template is
        // loaded.
        if (group.IsNotEmpty())
        {
            string[] variableGroups = TemplateGroups.GetGroup(group);
            templates = EmailTemplate.GetTemplates(context, variableGroups).ToList();
        }
        else
        {
            templates = EmailTemplate.GetAllTemplates(context).ToList();
        }

        return templates;
    }

    private static IEnumerable<FolderTreeItem> GetEmailTemplateTreeItems(IEnumerable<EmailTemplate> templates,
        string search, DataContext context)
    {
        // Items are built as TemplateTreeItem and held as FolderTreeItem; each one comes from
        // Create, so the cast back when attaching schemes holds.
        List<FolderTreeItem> treeItems = templates
            .Select(n => TemplateTreeItem.Create(n, search)).Cast<FolderTreeItem>()
            .ToList();

        IDictionary<string, IList<TemplateSchemeInfo>> schemeDict =
            GetTemplateSchemeDict(typeof(EVDEFEN.Processor.WF.SendEmailActionStep), context);

        // Templates that no scheme uses are absent from the dictionary and keep the empty list set
        // in the constructor.
        foreach (FolderTreeItem item in treeItems)
            if (schemeDict.TryGetValue(item.Id, out var schemeInfoList))
                ((TemplateTreeItem)item).SchemeInfoList = schemeInfoList;

        return treeItems;
    }

    private static IEnumerable<FolderTreeItem> GetHttpNotificationTemplateTreeItems(
        IEnumerable<HttpNotificationTemplate> templates, string search, DataContext context)
    {
        List<FolderTreeItem> treeItems = templates.Select(n => TemplateTreeItem.Create(n, search)).Cast<FolderTreeItem>()
            .ToList();

        IDictionary<string, IList<TemplateSchemeInfo>> schemeDict =
            GetTemplateSchemeDict(typeof(EVDEFEN.Processor.WF.HttpServerNotificationActionStep), context);

        foreach (FolderTreeItem item in treeItems)
            if (schemeDict.TryGetValue(item.Id, out var schemeInfoList))
                ((TemplateTreeItem)item).SchemeInfoList = schemeInfoList;

        return treeItems;
    }

    private static IList<Folder> GetFolders(string userName)
    {
        // Both template kinds go into the EmailTemplate folder set; a folder is visible when it is
        // public or owned by this user.
        FolderType folderType = FolderType.EmailTemplate;
        FolderCollection globalSettings = GlobalSettings.GetFolders(folderType);
        return globalSettings.Folders.Where(n => n.IsPublic || n.Owner == userName).ToList();
    }

    private static IDictionary<string, IList<TemplateSchemeInfo>> GetTemplateSchemeDict(Type stepType, DataContext context)
    {
        IDictionary<string, IList<TemplateSchemeInfo>> templateSchemeDict =
            new Dictionary<string, IList<TemplateSchemeInfo>>();

        // Columns read below are 0 scheme guid, 1 version, 2 template id, 3 scheme name and 4
        // stage id; the step type decides which schemes the query returns.
        string sql = EmailTemplateSqlCreator.GetSchemes(stepType);
        DbBackend? backend = ObjectFabric.Default.Backend as DbBackend;
        // The query needs a database connection, so any other kind of default backend throws here.
        if (backend is null)
            throw new Exception("Unable to get DbBackend.");

        DbConnection dbConnection = backend.CreateConnectionForContext(context);

        using (var cmd = dbConnection.Command(sql))
        using (var reader = cmd.ExecuteReader())
            while (reader.Read())
            {
                string templateId = reader.GetString(2);
                TemplateSchemeInfo schemeInfo = new()
                {
                    Guid = reader.GetGuid(0),
                    Version = reader.GetInt32(1),
                    Name = reader.GetString(3),
                    StageId = reader.GetString(4),
                };

                // Keeps one entry per scheme guid per template, holding the name and stage of its
                // highest version. Example: rows for guid G with versions 1, 3, then 2 leave a
                // single entry at version 3; a later equal or lower version changes nothing.
                if (templateSchemeDict.ContainsKey(templateId))
                {
                    TemplateSchemeInfo? existingSchemeInfo =
                        templateSchemeDict[templateId].FirstOrDefault(n => n.Guid == schemeInfo.Guid);
                    if (existingSchemeInfo is not null)
                    {
                        if (existingSchemeInfo.Version < schemeInfo.Version)
                        {
                            existingSchemeInfo.Version = schemeInfo.Version;
                            existingSchemeInfo.Name = schemeInfo.Name;
                            existingSchemeInfo.StageId = schemeInfo.StageId;
                        }
                    }
                    else
                    {
                        templateSchemeDict[templateId].Add(schemeInfo);
                    }
                }
                else
                    templateSchemeDict[templateId] = new List<TemplateSchemeInfo> { schemeInfo };
            }

        return templateSchemeDict;
    }
}
